/*
 * Drives the player's portrait panel on the main HUD: name, head icon, level text, HP/MP/rage/PZ
 * bars, battle power, the captain icon and a PK-mode popup. Awake stores a static instance and
 * caches TweenWidth components, then Start zeroes the HP and level text, pulls live values through
 * UpdateData and re-reads the level every second. UpdateData reads the player character held by
 * ObjManager and fans the values out to the public Change* methods. OnClickMenu hides or shows the
 * rest of the HUD with UIPlayTween groups 10 and 11, and the IsFinished flag blocks a new toggle
 * until TweenFinishHandler runs. The PK-mode methods map mode numbers to localized names in both
 * directions and send a CG_ObjPKMode packet when the player picks a different mode.
 */
using UnityEngine;
using System.Collections.Generic;
using GCGame;
using GCGame.Table;

using Utils = GCGame.Utils;
using StringBuilder = System.Text.StringBuilder;

public class PlayerFrameLogic : MonoBehaviour
{
    [Header("头像根节点")]
    public GameObject m_FirstChild;

    [Header("玩家头像")]
    public UIImageButton m_PlayerHeadButton;

    [Header("玩家头像等级")]
    public UILabel m_PlayerLevel;
    [Header("System")]
    public int HPSpriteTotalLength;
    public int HPSpriteMinLength;
    [Header("血量百分比")]
    public UISprite m_PlayerHPSprite;
    public UISprite m_PlayerHPBakSprite;
    [Header("血量数值")]
    public UILabel m_PlayerHPText;

    [Header("System")]
    public int MPSpriteTotalLength;
    public int MPMinSpriteLength;
    [Header("蓝量百分比")]
    public UISprite m_PlayerMPSprite;
    public UISprite m_PlayerMPBakSprite;
    [Header("蓝量具体数值")]
    public UILabel m_PlayerMPText;
    [Header("战斗力")]
    public UILabel PlayerZhandouli;
    public UISprite PZSprite;
    public int PZSpriteTotalLength;
    public UILabel PZLabel;

    /// <summary>
    /// Its spriteName is set to the rage level as a number, so the atlas needs sprites named "0",
    /// "1" and so on. RageLevelPrecentSprite must hold at least three sprites, because ChangeRage
    /// indexes 0 to 2.
    /// </summary>
    public UISprite RageLevel;
    public UISprite[] RageLevelPrecentSprite;

    private int RageLevelInt;
    private TweenWidth[] tw_List;
    /// <summary>
    /// ChangeMP writes element 0's from and element 1's to, so the MP sprite needs at least two
    /// TweenWidth components or it throws IndexOutOfRangeException.
    /// </summary>
    private TweenWidth[] twMp_List;
    private TweenWidth[] twHp_List;

    public UISprite m_PlayerHeadSprite;
    [Header("玩家角色名")]
    public UILabel m_PlayerNameLabel;
    [Header("队长ICON")]
    public UISprite m_GroupCaptain;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance() returns null before the panel wakes or
    /// after it is destroyed.
    /// </summary>
    private static PlayerFrameLogic m_Instance = null;
	/// <summary>
	/// This field is set from Unity's Time API in Awake, not while the class is being loaded. Unity only
	/// allows that API on the main thread.
	/// </summary>
	static private float m_fCDTimeSecond = 0f;
	static private float m_fItemDescSecound;

   [Header("PK模式切换")]
   public UIPopupList m_PkModePopupList;
   public UISprite m_VipImage;
   [Header("PK模式字符串")]
   public UILabel m_PkModeText;
   /// <summary>
   /// Maps PK mode number to display name. initPkModeList fills it; updatePkmodeText, pkModeChange
   /// and UpdateCoutine read it in both directions.
   /// </summary>
   Dictionary<int, string> pkModeNames = new Dictionary<int, string>();

   private float _currentHPTime = 0;

   private float _currentMPTime = 0;
   
   private float _totalTime = 1.0f;
   
   public bool IsHidePlayerHead=false;

   private bool m_bFold = true;

   /// <summary>
   /// False from the moment OnClickMenu starts a fold tween until TweenFinishHandler runs; while
   /// false, further menu clicks are ignored.
   /// </summary>
   private bool IsFinished = true;

   public bool Fold
   {
       get
       {
           return m_bFold;
       }
   }

   public static PlayerFrameLogic Instance()
   {
       return m_Instance;
   }

    private void Awake()
    {
        m_Instance = this;

        // The field is static, so only the first Awake in the app's run records the time; later
        // panels keep that first value.
        if (m_fCDTimeSecond == 0f)
            m_fCDTimeSecond = Time.realtimeSinceStartup;

        tw_List = PZSprite.GetComponents<TweenWidth>();
        twMp_List = m_PlayerMPSprite.GetComponents<TweenWidth>();
        twHp_List = m_PlayerHPSprite.GetComponents<TweenWidth>();
    }

    void Start()
    {

        m_FirstChild.SetActive(true);
        // Values are zeroed first because UpdateData returns early when no player character exists
        // yet, and then only the name is filled.
        InitHPAndMP2Zero();
        UpdateData();

        // InvokeRepeating finds ChangeLev by its name string, so renaming that method silently
        // stops the updates. The first call comes after 1 second and repeats every second, so the
        // level text follows clientCI even without a level event.
        InvokeRepeating("ChangeLev", 1, 1);
    }

    /// <summary>
    /// 进入场景先将血量蓝量设成0，避免显示错误数据，之后监听服务器来设置数据
    /// </summary>
    void InitHPAndMP2Zero()
    {
        m_PlayerLevel.text = "0";
        m_PlayerHPText.text = "0/0";
        m_PlayerHPBakSprite.fillAmount = 0;
        // The MP bar stays hidden until ChangeMP passes a non-zero current value, which makes
        // UIChangeUtil reactivate it.
        m_PlayerMPSprite.gameObject.SetActive(false);
    }

    private void Update()
    {
    }



    void OnDestroy()
    {
        m_Instance = null;
    }

    public void PlayerFrameHeadOnClick()
    {
 
    }

    private void PlayTween()
    {
    }

    /// <summary>
    /// 监听服务器的改变事件时，改变血量
    /// </summary>
    public void ChangeHP(int nCurHp, int nMaxHp)
    {
        m_PlayerHPBakSprite.width = m_PlayerHPSprite.width;
        // Example: 750/1000 gives 0.75. With nMaxHp 0 the float division gives Infinity or NaN
        // rather than an exception.
        m_PlayerHPSprite.fillAmount = (float)nCurHp / (float)nMaxHp;
        m_PlayerHPText.text = Utils.ConvertLargeNumToString(nCurHp) + "/" + Utils.ConvertLargeNumToString(nMaxHp);
        _currentHPTime = 0;
    }

    /// <summary>
    /// 监听服务器的改变事件时，改变蓝量
    /// </summary>
    public void ChangeMP(int nCurMp, int nMaxMp)
    {

       // Example: 50/100 MP with total 200 and minimum 10 gives 0.5*210 = 105 for the tween
       // endpoints. UIChangeUtil computes the width as 0.5*200 + 10 = 110.
       twMp_List[0].from= (int)((float)nCurMp / (float)nMaxMp * (MPSpriteTotalLength + MPMinSpriteLength));
       twMp_List[1].to = (int)((float)nCurMp / (float)nMaxMp * (MPSpriteTotalLength + MPMinSpriteLength));

       m_PlayerMPBakSprite.width = m_PlayerMPSprite.width;
       UIChangeUtil(m_PlayerMPSprite, nCurMp, nMaxMp, MPSpriteTotalLength, MPMinSpriteLength);
       m_PlayerMPText.text = Utils.ConvertLargeNumToString(nCurMp) + "/" + Utils.ConvertLargeNumToString(nMaxMp);
       _currentMPTime = 0;
    }

    /// <summary>
    /// 改变怒气
    /// </summary>
    public void ChangeRage(int nCurRage, int nMaxRage)
    {
        // Integer division by 1000: 2500 gives level 2, 999 gives 0, and 4000 or more falls into
        // default with all three markers hidden.
        int RageLevel = nCurRage /1000;
        
        // All markers are cleared first, so a drop in rage hides the markers that were lit before.
        RageLevelPrecentSprite[2].alpha = 0;
        RageLevelPrecentSprite[1].alpha = 0;
        RageLevelPrecentSprite[0].alpha = 0;
        switch (RageLevel)
        {
            case 1:
                RageLevelPrecentSprite[0].alpha = 1;
                break;
            case 2:
                RageLevelPrecentSprite[0].alpha = 1;
                RageLevelPrecentSprite[1].alpha = 1;
                break;
            case 3:
                RageLevelPrecentSprite[0].alpha = 1;
                RageLevelPrecentSprite[1].alpha = 1;
                RageLevelPrecentSprite[2].alpha = 1;
                break;
            default :
                RageLevelPrecentSprite[2].alpha = 0;
                RageLevelPrecentSprite[1].alpha = 0;
                RageLevelPrecentSprite[0].alpha = 0;
                break;
        }

        this.RageLevel.spriteName = RageLevel.ToString();//星级
        
    }

    public void ChangePZ(int nCurPZ, int nMaxPZ)
    {
        PZSprite.fillAmount =(float)nCurPZ /(float) nMaxPZ;
        PZLabel.text = Utils.ConvertLargeNumToString(nCurPZ)+"/"+ Utils.ConvertLargeNumToString(nMaxPZ);

       
    }

    /// <summary>
    /// UI变化的通用方法
    /// </summary>
    void UIChangeUtil(UISprite target, int nCur, int nMax, int totalLength, int minLength = 0)
    {
        // A zero or negative maximum or total length hides the bar instead of dividing by zero.
        if (nMax > 0 && totalLength > 0)
        {
            // Example: nCur 30, nMax 120 and totalLength 200 give 0.25*200 = 50, so the width
            // becomes 50 + minLength.
            int changeValue = (int)((float)nCur / (float)nMax * (float)totalLength);
           
            
            // An empty value hides the sprite rather than drawing it at the minimum width.
            if (nCur == 0)
            {
                target.gameObject.SetActive(false);
            }
            else
            {
                if (!target.gameObject.activeSelf)
                {
                    target.gameObject.SetActive(true);
                }
                target.width = changeValue + minLength;

            }
        }
        else
        {
            target.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 改变等级
    /// </summary>
    public void ChangeLev()
    {
        // If the net manager or its clientCI is missing, the level text is left as it is, which is
        // "0" right after Start.
        if (null != ClientNetMng.GetInstance() && null != ClientNetMng.GetInstance().clientCI)
        {

            int lev = ClientNetMng.GetInstance().clientCI.GetAtb((int)GlobalDefine.CharAtb.ChgAtb_Level);
            // Example: level 100 gives Realm 0, so entry 5222 is shown with 100. Level 101 gives
            // Realm 1 and grade 1, and level 250 gives Realm 2 and grade 50, both passed to entry
            // 5133.
            int Realm = (lev - 1) / 100;
            int grade = lev - Realm * 100;

            if (Realm > 0)
            {
                m_PlayerLevel.text = Utils.GetDicByID(5133, Realm, grade);
            }
            else
            {
                m_PlayerLevel.text = Utils.GetDicByID(5222, lev);
            }
        }
    }

    /// <summary>
    /// 改变头像
    /// </summary>
    public void ChangeHeadPic(ClientCha player)
    {
        // UpdateData calls this with null on the login path, and that call changes nothing.
        if (player == null)
            return;

        //更新左下角头像
		Tab_RoleModel pTableRole = TableManager.GetRoleModelByID(player.objModelID, 0);
        int playerHeadPicID = pTableRole.HeadPic;
        // A HeadPic of zero or less leaves the current head sprite unchanged.
        if (playerHeadPicID > 0)
        {
            m_PlayerHeadSprite.spriteName = Utils.GetHeadNameByHeadPicID(playerHeadPicID);
        }
    }

    /// <summary>
    /// 改变名字
    /// </summary>
    public void ChangeName(string strName)
    {
        m_PlayerNameLabel.text = strName;
    }

    /// <summary>
    /// 设置队伍队长
    /// </summary>
    public void SetGroupCaptain (bool bActive)
    {
		if (null == m_GroupCaptain)
			return;
		m_GroupCaptain.gameObject.SetActive(bActive);
    }

    /// <summary>
    /// 改变战斗力
    /// </summary>
    public void ChangeZhandouli(long zhanDouli)
    {
        this.PlayerZhandouli.text = zhanDouli.ToString();
    }

   public void SetLevelState(bool state)
   {
      m_PlayerLevel.gameObject.SetActive(state);
   }
   public void UpdateData()
   {
        // Before the character exists, only the name is set, taken from the stored login data of
        // the last used role GUID; the bars keep their zero state.
        if (null == Singleton<ObjManager>.GetInstance().PlayerCha)
        {
            //UI初始化时候进行第一次设置头像
            LoginData.PlayerRoleData roleData = LoginData.GetPlayerRoleData(PlayerPreferenceData.LastRoleGUID);
            if (roleData != null)
            {
                ChangeName(roleData.name);
                ChangeHeadPic(null);
            }
            return;
        }

        ClientCha player = Singleton<ObjManager>.GetInstance().PlayerCha;
        int nHp = (int)player.hitPoint;
        int nMaxHp = (int)player.maxHitPoint;
        int nMp = (int)player.manaPoint;
        int nMaxMp = (int)player.maxManaPoint;
        int ragemaxXP = (int)player.maxRagePoint;//怒气
        int ragecurXP = (int)player.ragePoint;//怒气
        int grade=0;
        grade = player.chaLevel;
        int PZ = (int)player.pzPoint;
        int maxPZ = (int)player.maxPZPoint;

        string strName = "name";
        strName = player.Name;

        ChangeHP(nHp, nMaxHp);
        ChangeMP(nMp, nMaxMp);
        ChangeRage(ragecurXP, ragemaxXP);
        ChangePZ(PZ, maxPZ);
        ChangeLev();
        ChangeHeadPic(player);
        ChangeName(strName);

        // Battle power is read from the client flags with BattlePower as the index and 4 as the
        // second argument; without clientCI the label keeps its old text.
        if (null != player.GetClientCI())
        {
            ChangeZhandouli(player.GetClientCI().GetFlags((int)GlobalDefine.PelreraFlag.BattlePower, 4));
        }

        // The icon is only ever switched on here; UpdateData never hides it for a player who is
        // not captain.
        if (Singleton<ClientGroupManager>.Instance.IsCaptain())
            SetGroupCaptain(true);
        // Rebuilds the PK popup on every UpdateData call. updatePkmodeText needs PlayerCha, which
        // the early return above guarantees.
        initPkModeList();
    }

    public void AfterPlayTweenFold()
    {
    }

   void InitUITweenerWhenChangeScene()
   {
      List<BoxCollider> listBoxCollider = null;
      // The borrowed list must go back through the matching Remove after the loop.
      ListPool.Instance.Get<BoxCollider>( out listBoxCollider, 20 );
      gameObject.GetComponentsInChildren<BoxCollider>( listBoxCollider );
      for(int i = 0; i < listBoxCollider.Count; i ++)
      {
         if(null != listBoxCollider[i])
         {
            listBoxCollider[i].enabled = true;
         }
      }
      ListPool.Instance.Remove<BoxCollider>( listBoxCollider );
   }

   public void OnClickMenu( GameObject go )
   {
      // In a local connection the click is ignored, and IsFinished is not touched.
      if (GameManager.gameManager.ClientNetType == GlobalDefine.ClientNetConnectType.Client_Local)
         return;
      if (IsFinished)
      {
            // Only TweenFinishHandler sets this back to true, so the tween must call it or the
            // button stays dead.
            IsFinished = false;
        if (!IsHidePlayerHead)
        {
            // Registers this panel so that a click on an empty area is passed back for the panel
            // to close itself.
            UIEventDefaultHandler.RegisterClickEmptyAreaToCloseUI(UIEventDefaultHandler.ClickEmptyAreaToCloseUIType.ClickUIEmptyAreaAndLetMeHandleCloseUI, UIInfo.PlayerFrameRoot);
            
            UIPlayTween tween = gameObject.GetComponent<UIPlayTween>();
            // Group 10 plays the fold tweens and group 11 plays the unfold tweens on this object's
            // UIPlayTween.
            tween.tweenGroup = 10;
            tween.Play(true);

            //查找到对应节点进行隐藏操作
            JoyStickRootLogic.Instance().Hide();            //左下角显示按钮
            SkillBarLogic.Instance().Hide();                //隐藏中下状态条
            DJMenuBarRootLogic.Instance().Hide();           //隐藏底部按钮
            ExpLogic.Instance().Hide();                     //经验条

            MenuGroupInMainLogic.instance.Hide();           //右上角按钮
            ChatMainUILogic.Instance().Hide2();             //聊天框
            FunctionRootLogic.Instance().Hide();            //右下按钮
            // True means the rest of the HUD is hidden; the next click takes the show branch.
            IsHidePlayerHead = true;
        }
        else
        {
            UIPlayTween tween = gameObject.GetComponent<UIPlayTween>();
            tween.tweenGroup = 11;
            tween.Play(true);

            //查找到对应节点进行显示操作
            JoyStickRootLogic.Instance().Show();            //左下角显示按钮
            SkillBarLogic.Instance().Show();                
            DJMenuBarRootLogic.Instance().Show();           
            ExpLogic.Instance().Show();                     

            MenuGroupInMainLogic.instance.Show();           
            ChatMainUILogic.Instance().Show2();		
            FunctionRootLogic.Instance().Show();            
            IsHidePlayerHead = false;
        }
        }
   }

   /// <summary>
   /// 头像动画完成之后的回调函数
   /// </summary>
   public void TweenFinishHandler()
   {
            IsFinished = true;
   }
   
   /// <summary>
   /// 手动处理全屏界面的显示
   /// </summary>
   private void HandleCloseUI()
   {
       //所有的动画都要执行完毕才可以执行其他动画!
       if (!IsFinished)
            return;

       if (!IsHidePlayerHead)
           return;

       UIPlayTween tween = gameObject.GetComponent<UIPlayTween>();
       tween.tweenGroup = 11;
       tween.Play(true);

       //查找到对应节点进行显示操作
       JoyStickRootLogic.Instance().Show();            //左下角显示按钮
       SkillBarLogic.Instance().Show();
       DJMenuBarRootLogic.Instance().Show();
       ExpLogic.Instance().Show();

       MenuGroupInMainLogic.instance.Show();
       ChatMainUILogic.Instance().Show2();
       FunctionRootLogic.Instance().Show();
       IsHidePlayerHead = false;
   }

   public void OnItemClick()
   {
   }

   public void OnItemHPClick()
   {
   }

   public void OnItemMPClick()
   {
   }

   public void ChangeXPEnergy(int nValue, int maxXP)
   {
       ;
   }

   
   public void OnVipCostChange(int nCost)
   {
   }

   public void AddRemindNum()
   {
   }

   /// <summary>
   /// 更新显示剩余可领取的数量
   /// </summary>
   public void UpdateRemainNum()
   {
   }

   public void UpdateBuffIcon()
   {
   }

    /// <summary>
    /// 设置其他UI是否显示
    /// </summary>
   public void SwitchAllWhenPopUIShow(bool isShow)
   {
   }

    public void SetTeamCaptain(bool bActive)
   {
   }

   public void initPkModeList()
   {
       // Both are cleared before the adds, so repeated calls do not hit a duplicate-key
       // ArgumentException.
       pkModeNames.Clear();
       m_PkModePopupList.Clear();
       pkModeNames.Add((int)ObjPKMode.PK_NORMAL_MODE, StrDictionary.GetClientDictionaryString("#{5236}"));
       pkModeNames.Add((int)ObjPKMode.PK_MASS_MODE, StrDictionary.GetClientDictionaryString("#{5238}"));
       pkModeNames.Add((int)ObjPKMode.PK_SIN_MODE, StrDictionary.GetClientDictionaryString("#{5239}"));
       pkModeNames.Add((int)ObjPKMode.PK_FORCE_MODE, StrDictionary.GetClientDictionaryString("#{5240}"));
       // Reads keys 0 to Count-1, so the four mode values must be 0 to 3 or the lookup throws
       // KeyNotFoundException; the popup order follows that key order.
       for (int i = 0; i < pkModeNames.Count; i++)
       {
           string desc = pkModeNames[i];

           m_PkModePopupList.AddItem(desc);
       }
       updatePkmodeText();
   }
   public void updatePkmodeText()
   {
       // cc is used without a null check, so callers must make sure the player character exists.
       ClientCha cc = Singleton<ObjManager>.GetInstance().PlayerCha;             
       int pkmode = (int)cc.GetPKMode;
       // A mode with no name leaves the popup value as it is, and the label still copies it.
       if(pkModeNames.ContainsKey(pkmode))
       {
           string pkmodeName = pkModeNames[pkmode];
           if(pkmodeName != null && !m_PkModePopupList.value.Equals(pkmodeName))
           {
               m_PkModePopupList.value = pkmodeName;         
           } 
       }
       
       m_PkModeText.text = m_PkModePopupList.value;
   }

   public void pkModeChange()
   {
       ClientCha cc = Singleton<ObjManager>.GetInstance().PlayerCha;
       if (cc == null)
       {
           return;
       }                                              
       // Both start at the current mode, so a popup value that matches no name leaves them equal
       // and nothing is sent.
       int oldMode = cc.GetPKMode;
       int newpkMode = cc.GetPKMode;
       string mode = m_PkModePopupList.value;
       foreach(KeyValuePair<int, string> entry in pkModeNames)
       {
           if(entry.Value.Equals(mode))
           {
               newpkMode = entry.Key;
               break;
           }
       }

       if (oldMode == newpkMode)//如果两次PK模式相等，不说明，不发网络通信
       {
           return;
       }


       // If the running scene has no table row, the change is dropped and the popup keeps the new
       // name.
       GCGame.Table.Tab_SceneInfo sceneinfo = TableManager.GetSceneInfoByID((int)GameManager.gameManager.RunningScene, 0);
       if(sceneinfo == null)
       {
           return;
       }
       if(newpkMode == (int)(ObjPKMode.PK_NORMAL_MODE))
       {
           ClientCha ccCha = cc;
           // Switching back to normal mode is refused while IsBigSin or IsInBattleStatus holds. A
           // notice is shown, and after 0.1 seconds UpdateCoutine, invoked by name, resets the
           // popup to the server-side mode.
           if (ccCha.GetClientCI().IsBigSin())
           {
               CentreNoticeLogic.AddNotice(5323);

               Invoke("UpdateCoutine", 0.1f);
               return;
           }
           if (ccCha.GetClientCI().IsInBattleStatus)
           {
               CentreNoticeLogic.AddNotice(5320);
               Invoke("UpdateCoutine", 0.1f);
               return;
           }
       }



       // The packet carries only the new mode number; the popup is not reverted here.
       CG_ObjPKMode packet = (CG_ObjPKMode)PacketDistributed.CreatePacket(MessageID.PACKET_CG_OBJPKMODE);
       packet.SetPkMode(newpkMode);
       packet.SendPacket(true);
   }

   private void UpdateCoutine()
   {
       ClientCha cc = Singleton<ObjManager>.GetInstance().PlayerCha;
       if (cc == null)
       {
           return;
       }
       // Throws KeyNotFoundException if the current mode has no entry in pkModeNames.
       m_PkModePopupList.value = pkModeNames[cc.GetPKMode];
   }


   public void OnItemDescHoverOver()
   {

   }

   public void ItemDescDelayHandle()
   {

   }

}
