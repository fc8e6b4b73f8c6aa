/*
 * Drives the right-hand function panel of the main UI: Start calls SetFunctionData, which shows
 * the leave-dungeon button from the current scene's table row and forces an immediate refresh.
 * After that, FixedUpdate counts elapsed time so that the exit countdown label and the reward and
 * mail red points refresh about once per second, while the low-HP, low-MP and revival buttons are
 * re-evaluated on every tick. ShowDynamicButton uses the DynamicButton enum value as an index into
 * m_DynamicButtons, so the inspector array order must match the enum. The component stores itself
 * as a static singleton in Awake and clears that reference, with its newbie-guide registration, in
 * OnDestroy.
 */
using UnityEngine;
using System;
using GCGame.Table;
using Games.DJReward;

/// <summary>
/// 右侧的功能入口UIRoot
/// </summary>
public class FunctionRootLogic : MonoBehaviour, INewBieGuide
{
	private static FunctionRootLogic m_Instance = null;

	public static float m_fTimeSecond = Time.realtimeSinceStartup;

	/// <summary>
	/// Values count up from 0, so ZHENQI is 8 and m_DynamicButtons needs nine entries before every
	/// value can be shown; any value past the array's end is logged and ignored.
	/// </summary>
	public enum DynamicButton
	{
		EXISTFB = 0,   //离开副本
		TONGWAR,	   //帮派战
		LACKHPITEM,    //缺少吃药
		LACKMPITEM,    //缺少吃蓝药
		REVIVAL,       // 一键复活按钮 ,  需求策划说移动到VIP按钮下面，但不在二级目录里显示
		PRECIOUS,      // 宝图信息
		WAR,           // 战场倒计时
        WORLDBOSS,	   // 世界BOSS

        ZHENQI,        // 真气
	};

    public UILabel m_ExitTime;
    public GameObject m_FirstChild;
    public UIGrid m_DynamicBtnGrid;
    public TweenScale m_FuncTween;
    public GameObject m_BtnOpenDetail;  //打开按钮
    public GameObject m_BtnCloseDetail; //关闭按钮
    public GameObject m_BtnActivityButton;  //活动按钮
    public GameObject m_RewardButton;// 奖励按钮

    public UISprite m_SpriteRewardRedPoint; //奖励红点
    public UISprite m_SpriteMailRedPoint; //邮件红点
    public UISprite m_SpiritMailFull; //邮件满

    /// <summary>
    /// Found under the open and close detail buttons by InitActivityUI, so ShowRedPoint only works
    /// after Awake has run.
    /// </summary>
    private UISprite m_RedPointO;
    private UILabel m_RedLabelO;
    private UISprite m_RedPointC;
    private UILabel m_RedLabelC;
    
    /// <summary>
    /// 6个动态按钮的宽度都是 43(40+3)
    /// <param name="ExistFB">离开副本按钮</param>
    /// <param name="TongWarActive">帮派战按钮</param>
    /// <param name="LackHPItemActive">缺少血药按钮</param>
    /// <param name="LackMPItemActive">缺少魔法药按钮</param>
    /// <param name="RevivalActive">一键复活按钮</param>
    /// <param name="PreciousInfoActive">宝图按钮</param>
    /// <param name="WarInfoActive">战场倒计时</param>
    /// <param name="WorldBossActive">世界BOSS</param>
    /// </summary>
    public GameObject[] m_DynamicButtons;
    /// <summary>
    /// Seconds accumulated since the last once-per-second refresh in UpdateExitTime.
    /// </summary>
    private float m_time;
		
	private static UIManager.OnOpenUIDelegate shh;

    /// <summary>
    /// Seconds left on the countdown, set from outside through ExitTime; a negative value means no
    /// countdown is running.
    /// </summary>
    private int m_nExitTime = -1;
    /// <summary>
    /// The key is wrapped as "#{key}" and looked up with the formatted remaining time as its
    /// argument.
    /// </summary>
    private string m_nExitStrKey = "5247";
    /// <summary>
    /// ShowFunctionButtons swaps these two positions between the open and close buttons, so one
    /// sits at the original spot and the other is parked at 10000,10000 while staying active.
    /// </summary>
    private Vector3 m_DetailButtonOrgPos = new Vector3(-223f, -39f, 0f);
    private Vector3 m_DetailButtonDisablePos = new Vector3(10000f, 10000f, 0f);
	
	public static FunctionRootLogic Instance()
	{
		return m_Instance;
	}

    public int ExitTime
    {
        get { return m_nExitTime; }
        set { m_nExitTime = value; }
    }

    public string ExitStrKey
    {
        get { return m_nExitStrKey; }
        set { m_nExitStrKey = value; }
    }
	
	// Use this for initialization
	void Awake ()
	{
        m_Instance = this;
        InitActivityUI();
        // Despite its name, TickOnSecond runs first after 3 seconds and then every 60 seconds.
        InvokeRepeating("TickOnSecond", 3.0f, 60.0f);
        this.RegisterNewBieGuide( NewBieGuideManager.MainUIUpButtons );
	}
	
	void InitActivityUI()
	{
		// GetComponentInChildren also checks the button object itself, so a UISprite on the button
		// would be picked before the red point below it.
		m_RedPointO = m_BtnOpenDetail.GetComponentInChildren<UISprite>();
		m_RedLabelO = m_BtnOpenDetail.GetComponentInChildren<UILabel>();
		m_RedPointC = m_BtnCloseDetail.GetComponentInChildren<UISprite>();
		m_RedLabelC = m_BtnCloseDetail.GetComponentInChildren<UILabel>();
	}
	
	public void ShowRedPoint( bool bShow )
	{
		m_RedPointO.gameObject.SetActive(bShow);
		m_RedPointC.gameObject.SetActive(bShow);
	}
	
	public void ActivityBegin()
	{
	}

    void Start()
    {
        SetFunctionData();
    }

    public void SetFunctionData()
    {
        // These roots are activated before the scene lookup, so they stay visible even when the
        // scene has no table row.
        m_FirstChild.SetActive(true);
        m_BtnOpenDetail.SetActive(true);
        m_BtnCloseDetail.SetActive(true);

        Tab_SceneInfo aSceneInfo = TableManager.GetSceneInfoByID(GameManager.gameManager.RunningScene, 0);

        if (aSceneInfo == null)
        {
            return;
        }
            
        // For example, a non-guild scene with ScnNum 1 hides the exit button, and a guild scene
        // always shows it.
        bool active = aSceneInfo.ScnNum > 1;
        if( SceneMng.IsTongScene(aSceneInfo) )
        {
            active = true;
        }
        ShowDynamicButton(FunctionRootLogic.DynamicButton.EXISTFB, active);
        ShowDynamicButton(FunctionRootLogic.DynamicButton.LACKHPITEM, IsShowLackHPButton());
        ShowDynamicButton(FunctionRootLogic.DynamicButton.LACKMPITEM, IsShowLackMPButton());
        ShowDynamicButton(FunctionRootLogic.DynamicButton.REVIVAL, IsShowRevivalButton());

        InitButtonActive();
        UpdateDynamicState();

        m_ExitTime.text = string.Empty;
        m_ExitTime.gameObject.SetActive(true);

        // Passing true runs the refresh at once instead of waiting for a second to accumulate;
        // this still uses up one second of the countdown.
        UpdateExitTime( true );
    }

    
    /// <summary>
    ///  计时器
    /// </summary>
    void TickOnSecond()
    {
            UpdateDynamicState();
    }

    /// <summary>
    /// Inside FixedUpdate, Time.deltaTime returns the fixed timestep, so the accumulator in
    /// UpdateExitTime grows by that step on each call.
    /// </summary>
    void FixedUpdate()
    {
        UpdateExitTime();
        ShowDynamicButton(FunctionRootLogic.DynamicButton.LACKHPITEM, IsShowLackHPButton());
        ShowDynamicButton(FunctionRootLogic.DynamicButton.LACKMPITEM, IsShowLackMPButton());
        ShowDynamicButton(FunctionRootLogic.DynamicButton.REVIVAL, IsShowRevivalButton());
    }

    void OnDestroy()
    {
		m_Instance = null;
        this.UnRegisterNewBieGuide( NewBieGuideManager.MainUIUpButtons );
    }

    public void UpdateExitTime( bool isNowRefresh = false )
    {
        m_time += Time.deltaTime;
        

        if (m_time >= 1.0f || isNowRefresh)
        {
            // Subtracting 1 instead of resetting keeps the remainder, so 1.02 becomes 0.02; the
            // clamp covers forced refreshes, where 0.4 becomes 0.
            m_time = Mathf.Max(0.0f, m_time - 1.0f);

            if (m_nExitTime >= 0)
            {
                // TimeSpan prints as hh:mm:ss, so 95 seconds shows as 00:01:35.
                TimeSpan span = new TimeSpan(0, 0, m_nExitTime);
                //判断是否小于30秒
                if (m_nExitTime <= 30)
                {
                    m_ExitTime.color = Color.red;
                }
                else
                {
                    m_ExitTime.color = Color.white;
                }
                m_ExitTime.text = StrDictionary.GetClientDictionaryString("#{" + ExitStrKey + "}", span.ToString());
                // One second is taken off per refresh, not per real second.
                m_nExitTime -= 1;

                // Once it expires the value is held at 0, not -1, so each later refresh formats
                // 00:00:00 and then clears it in the same pass, which leaves the label empty.
                if (m_nExitTime < 0)
                {
                    m_ExitTime.text = string.Empty;
                    m_nExitTime = 0;
                }
            }

            //签到，领奖红点
            bool IsHaveRedPoint = false;
            // Checks stop at the first manager that reports a notice, and a manager with no
            // instance is skipped.
            if (RewardSignInItemManager.Instance != null && RewardSignInItemManager.Instance.IsHaveNotice())
            {
                IsHaveRedPoint = true;
            }
            else if (RewardOnlieItemManager.Instance != null && RewardOnlieItemManager.Instance.IsHaveNotice())
            {
                IsHaveRedPoint = true;
            }
            else if (RewardLevelItemManager.Instance != null && RewardLevelItemManager.Instance.IsHaveNotice())
            {
                IsHaveRedPoint = true;
            }

            if(IsHaveRedPoint)
            {
                m_SpriteRewardRedPoint.gameObject.SetActive(true);
            }
            else
            {
                m_SpriteRewardRedPoint.gameObject.SetActive(false);
            }

            //邮件红点
            if(Singleton<ClientMailManager>.Instance != null)
            {
                if (Singleton<ClientMailManager>.Instance.IsHavaUnreadMail())
                {
                    m_SpriteMailRedPoint.gameObject.SetActive(true);
                }
                else
                {
                    m_SpriteMailRedPoint.gameObject.SetActive(false);
                }

                // At 25 or more mails the mailbox icon switches to its other sprite.
                if (Singleton<ClientMailManager>.Instance.m_List.Count >= 25)
                {
                    m_SpiritMailFull.spriteName = "icon_mianui_youxiang_2";
                }
                else
                {
                    m_SpiritMailFull.spriteName = "icon_mianui_youxiang";
                }
            }

           
            
        }
    }

    void OnActivityClick(GameObject value)
	{
	}
	
	//离开副本确认
	public void OnExitFBClick()
	{
        // The exit request is sent directly; the OK and NO handlers below are not part of this
        // path.
        ClientNetMng.GetInstance().clientCI.SendChangeScene(CG_ChangeScene.TYPE.ExitFB, 2, 0, -1, true);
	}

    // 战场资源战开启
    public void OnTongWarClick()
    {
        
    }

    // 缺少生命药水自动补给
    public void OnLackHPItemButton()
    {
        // Opens the backpack's self-shop view through the Lua UI event; the MP handler below makes
        // the identical call.
        LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "BackPackManager", null, "ShowUI", new object[] { GlobalDefine.BackPackActiveFuncType.SelfShop });
    }

    // 缺少蓝药水自动补给
    public void OnLackMPItemButton()
    {
        LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "BackPackManager", null, "ShowUI", new object[] { GlobalDefine.BackPackActiveFuncType.SelfShop });
    }

    public void OnLeaveCopySceneOK()
    {
        // 离开副本 还没有这个功能
    }

    public void OnLEaveCopySceneNO()
    {
        // 离开副本 还没有这个功能
    }
	
	public void OpenFunction( int nType )
	{
	}

    public void InitButtonActive()
    {

    }

    public void UpdateDynamicState()
    {
    }

	// Close current page
	public void Hide()
	{
		// The anchor is turned off first so that it does not reposition the panel while the hide
		// tween moves it. Clearing onFinished removes the callback added by Show, so the anchor is
		// not turned back on when the hide finishes.
		m_FirstChild.GetComponent<UIAnchor>().enabled = false;
		UIPlayTween playTween = GetComponentInChildren<UIPlayTween>();
		playTween.tweenGroup = (int)UIPlayTween.TweenCtol.HIDEUI;
		playTween.onFinished.Clear();
        playTween.Play(true);
	}
	
	// Show the current page
	public void Show()
	{
		UIPlayTween playTween = GetComponentInChildren<UIPlayTween>();
		playTween.tweenGroup = (int)UIPlayTween.TweenCtol.SHOWUI;
        playTween.Play(true);
		// The anchor is turned back on only after the show tween ends, which lets the tween move
		// the panel into place first.
		EventDelegate.Callback cb2 = delegate() 
		{
        	m_FirstChild.GetComponent<UIAnchor>().enabled = true;
	    };
		EventDelegate.Add( playTween.onFinished, cb2);
	}

    private void ShowFunctionButtons(bool bShow)
    {
        m_BtnCloseDetail.transform.localPosition = (bShow ? m_DetailButtonOrgPos : m_DetailButtonDisablePos);//显示/隐藏 按钮
        m_BtnOpenDetail.transform.localPosition = (!bShow ? m_DetailButtonOrgPos : m_DetailButtonDisablePos);
    }

    //=======点击功能折叠按钮
    void OnShowDetailButtons()
    {
        ShowFunctionButtons(true);  // 显示关闭按钮，隐藏打开按钮
        // Forward expands the function buttons; OnHideDetailButtions plays the same tween in
        // reverse to collapse them.
        m_FuncTween.PlayForward();//播放动画
    }
 
    void OnHideDetailButtions()
    {
        ShowFunctionButtons(false);   //隐藏关闭按钮，显示打开按钮
        m_FuncTween.PlayReverse();//播放动画
    }

    // 点击奖励按钮
    void OnShowRewardButtons()
    {
        UIManager.ShowUI(UIInfo.RewardUIRoot);
    }
    // 点击到活动按钮
    void OnShowActivityButtons()
    {
    }

    /// <summary>
    ///  邮件
    /// </summary>
    void OnShowMailButton()
    {
        // The callback refreshes the mail list once the menu is open, but only if its logic
        // instance exists by then.
        UIManager.ShowUI(UIInfo.MailMenu, delegate(bool key, object value)
        {
            if (MenuMailLogic.instance != null)
            {
                MenuMailLogic.instance.ShowAllMailUnit();
            }
        });
    }

    void OnShowRankingListButton()
    {
        RankingListLogic.Show(-1);
    }

    /// <summary>
    /// 显示动态按钮
    /// </summary>
    /// <param name="id"></param>
    /// <param name="bShow"></param>
    public void ShowDynamicButton(FunctionRootLogic.DynamicButton id, bool bShow)
    {        
        int _id = (int)id;

        // Only the upper bound is checked, because the enum has no negative values.
        if (m_DynamicButtons.Length <= _id)
        {
            DebugLogger.LogError("dynamic button is not define " + id);
            return;
        }

		// test for guide
		if( id == FunctionRootLogic.DynamicButton.REVIVAL 
		   && bShow
		  && !NewBieGuideManager.Instance.HasGuided( 16 ) )
		{
			NewBieGuideManager.Instance.StartGuideGroup( 16 );
			NewBieGuideManager.Instance.SetHasGuided( 16 ); 
		}
		
        // The grid is asked to relayout only when the visibility actually changes, not on every
        // tick.
        if (m_DynamicButtons[_id].activeSelf != bShow)
        {
            m_DynamicButtons[_id].SetActive(bShow);
            m_DynamicBtnGrid.repositionNow = true;
        }
    }

    public bool IsShowLackHPButton()
    {
        ClientCha cha = ObjManager.GetInstance().PlayerCha;
        if (cha == null) return false;
        if (cha.GetClientCI() == null) return false;
        if (SceneMng.GetInstance().bLocalCopyScn) return false;  //如果是本地副本，返回false 不显示

        // Any item 5 in the bag hides the button whatever the HP is; the MP check does the same
        // with item 6 and flag 544.
        int num = cha.GetClientCI().GetItemNum(5);
        if (num > 0) return false;

        // The flag is read as a percentage, so a flag of 30 gives a rate of 0.3 and the button
        // shows once the HP ratio drops below that.
        float rate = cha.GetClientCI().GetFlag(543) / 100f;
        float cur = cha.hitPoint / cha.maxHitPoint;

        if (cur < rate) return true;  // 当前的比率比战立值小时，返回true
        return false;
    }

    public bool IsShowLackMPButton()
    {
        ClientCha cha = ObjManager.GetInstance().PlayerCha;
        if (cha == null) return false;
        if (cha.GetClientCI() == null) return false;
        if (SceneMng.GetInstance().bLocalCopyScn) return false;

        int num = cha.GetClientCI().GetItemNum(6);
        if (num > 0) return false;

        float rate = cha.GetClientCI().GetFlag(544) / 100f;
        float cur = cha.manaPoint / cha.maxManaPoint;

        if (cur < rate) return true;
        return false;
    }

    public bool IsShowRevivalButton()
    {
        ClientCha cha = ObjManager.GetInstance().PlayerCha;
        if (cha == null) return false;
        if (cha.GetClientCI() == null) return false;
        int meshSval = cha.GetClientCI().GetAtb(1);  // 战灵是否正在出战 : 0 没出战，1-5出战  ? 怎么判断：因为范围只有 1-5 百全没超过1000 ， 又不会小于0 所以 100整的时候不出战， 否则出战
        // True only for 100, 200, … 900; 0, 150 and 1000 all return false.
        if (meshSval % 100 == 0 && meshSval > 0 && meshSval < 1000)
        {
            return true;
        }
        return false;
    }

    public void OnRevivalButton()
    {
        // The guide is told about the click before the revival menu opens.
        NewBieGuideManager.Instance.ClickEvent_Trigger( NewBieGuideManager.MainUIUpButtons, (int)FunctionRootLogic.playerGuideButtonId.Revival );
        UIManager.ShowUI(UIInfo.RevivalMenu);
    }

    // 为引导添加新的入口
    public GameObject GetGuideObj( int index )
    {
        // The panel is collapsed before the target is returned, so the guide always works from the
        // folded layout; an unmatched index returns null.
        OnHideDetailButtions();// 当前所有界面的所有按钮回到初始状态
        if( index == (int)FunctionRootLogic.playerGuideButtonId.Activity )
            return m_BtnActivityButton;
        else if( index == (int)FunctionRootLogic.playerGuideButtonId.Revival )
            return m_DynamicButtons[ (int)DynamicButton.REVIVAL ];
        else if( index == (int)FunctionRootLogic.playerGuideButtonId.Reward )
            return m_RewardButton;

        return null;
    }

    public void SkipPlayerGuide(object obj)
    {

    }

    /// <summary>
    /// These values are the index passed to GetGuideObj and ClickEvent_Trigger.
    /// </summary>
    public enum playerGuideButtonId
    {
        Activity = 0,
        Revival = 1,
        Reward = 2,
    }
}
