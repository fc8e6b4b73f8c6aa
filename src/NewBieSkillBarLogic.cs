/*
 * Drives the skill bar shown during the newbie guide: it binds each slot index to its button and
 * overlay sprites, fills the first slots from the profession's newbie role config, and each frame
 * refreshes cooldown overlays, usability and buff highlight effects. Button clicks arrive through
 * UseSkill and are dispatched by GameObject name into PlayerControl. The guide manager picks a
 * step through GetGuideObj, which stores it in NewPlayerGuide_Step. The first successful matching
 * press reports that step back through ClickEvent_Trigger and resets it to Invalid. Rage decides
 * whether the BiSha or QiBao button shows, and the two are never shown together.
 */
using System.Collections.Generic;
using UnityEngine;

public class NewBieSkillBarLogic : MonoBehaviour, INewBieGuide
{
	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so it is null before the component wakes and after it
	/// is destroyed.
	/// </summary>
	public static NewBieSkillBarLogic m_Instance = null;
    public static NewBieSkillBarLogic Instance()
    {
        return m_Instance;
    }
    /// <summary>
    /// Guide step indices exchanged with the guide manager. GetGuideObj accepts only values defined
    /// here, and ClickEvent_Trigger reports them back as ints. Renumbering them changes which step
    /// each index means.
    /// </summary>
    public enum NewPlayerGuideEnum
    {
        Invalid = -1,
        NormalAttack = 1,
        Skill1,
        Skill2,
        Skill3,
        Skill4,
        SkillS,
        SkillBiSha,
        SideWays,
        QiBao,
        Fangyu,
    }
    /// <summary>
    /// The step the guide is waiting on. GetGuideObj sets it, and the first matching successful
    /// input resets it to Invalid, so each step reports at most once.
    /// </summary>
    public NewPlayerGuideEnum NewPlayerGuide_Step = NewPlayerGuideEnum.Invalid;
	public GameObject	m_FirstChild;
    public UISprite m_Skill1CDPic;
    public UISprite m_Skill2CDPic;
    public UISprite m_Skill3CDPic;
    public UISprite m_Skill4CDPic;
    public UISprite m_Skill5CDPic;
    public UISprite m_Skill6CDPic;
    public UISprite m_Skill7CDPic;
    public UISprite m_Skill8CDPic;
    public UISprite m_SideWayCDPic;
    public UISprite m_DefendCDPic;
    public UISprite m_SkillNormalAttackCDPic;
    public UISprite m_SkillBiSha1CDPic;

    public UISprite m_Skill1IconPic;
    public UISprite m_Skill2IconPic;
    public UISprite m_Skill3IconPic;
    public UISprite m_Skill4IconPic;
    public UISprite m_Skill5IconPic;
    public UISprite m_Skill6IconPic;
    public UISprite m_Skill7IconPic;
    public UISprite m_Skill8IconPic;

    public GameObject m_Skill1Bt;
    public GameObject m_Skill2Bt;
    public GameObject m_Skill3Bt;
    public GameObject m_Skill4Bt;
    public GameObject m_Skill5Bt;
    public GameObject m_Skill6Bt;
    public GameObject m_Skill7Bt;
    public GameObject m_Skill8Bt;

    /// <summary>
    /// Start reads elements 0 to 7 for the eight skill slots, so the array needs at least eight
    /// entries.
    /// </summary>
    public UISprite[] m_SkillCannotUsePic;
    public UISprite m_SideWayCannotUsePic;

	public GameObject m_FangyuBt;
	public GameObject m_SkillAttackBt;
	public GameObject m_SkillBiSha1;
	public GameObject m_SideWays;
    public GameObject m_SkillQiBaoBt;
    public Turntable m_Turntable; //上一次 转到的 图标

    public UISprite m_nuqiSp;

    /// <summary>
    /// One entry per ENPhotoBtnType slot, indexed by the enum value. Start allocates and binds it,
    /// and every update loop reads it, so nothing that touches it may run before Start.
    /// </summary>
    NewBieSkillBarInfo[] m_MySkillBarInfo;
	public NewBieSkillBarInfo[]	MySkillBarInfo
	{
		get
		{
			return this.m_MySkillBarInfo;
		}
		set
		{
			this.m_MySkillBarInfo = value;
		}
	}
    /// <summary>
    /// When false, SetDemoSkillBarInfo still assigns the skill and icons but leaves the button's
    /// active state alone, so the guide can reveal it later.
    /// </summary>
    public bool IsNeedSetSkillButtonsActive = true;
    bool m_bFirstUpdate = false;
    bool m_bSetSkillBarSuccess = false;
    /// <summary>
    /// Slot index to skill id, filled once in InitSkillBar. OpenSkillBySkillButtonId can only open
    /// slots present here: SKILL_1 to SKILL_4, NORMAL_ATTACK and SIDEWAY.
    /// </summary>
    public Dictionary<int, int> skillButtonId2SkillId = new Dictionary<int, int>();
    void Awake()
    {
        // Registers under the NewBieSkillBarLogic key so the guide manager can call GetGuideObj on
        // this instance.
        m_Instance = this;
        ExtendMethod.RegisterNewBieGuide(this, NewBieGuideManager.NewBieSkillBarLogic);
    }
    // Use this for initialization
    void Start()
    {
		// Every entry is created and cleaned before any slot is bound, so slots that no
		// InitMySkillBarInfo call covers still hold a usable, empty entry.
		m_MySkillBarInfo = new NewBieSkillBarInfo[(int)ENPhotoBtnType.MAX_COUNT];
		for (int i=0; i<(int)ENPhotoBtnType.MAX_COUNT; i++)
		{
			m_MySkillBarInfo[i] = new NewBieSkillBarInfo();
			m_MySkillBarInfo[i].CleanUp();
		}
        // The last argument is stored as the slot's iSkillGroupID. Slots passed -1 get no group,
        // and every slot starts with SkillIndex -1 until a skill is assigned.
        InitMySkillBarInfo((int)ENPhotoBtnType.SKILL_1, m_Skill1Bt, m_Skill1CDPic, m_SkillCannotUsePic[0], -1, 3);
        InitMySkillBarInfo((int)ENPhotoBtnType.SKILL_2, m_Skill2Bt, m_Skill2CDPic, m_SkillCannotUsePic[1], -1, 5);
        InitMySkillBarInfo((int)ENPhotoBtnType.SKILL_3, m_Skill3Bt, m_Skill3CDPic, m_SkillCannotUsePic[2], -1, 2);
        InitMySkillBarInfo((int)ENPhotoBtnType.SKILL_4, m_Skill4Bt, m_Skill4CDPic, m_SkillCannotUsePic[3], -1, 4);

        InitMySkillBarInfo((int)ENPhotoBtnType.SKILL_5, m_Skill5Bt, m_Skill5CDPic, m_SkillCannotUsePic[4], -1, 17);
        InitMySkillBarInfo((int)ENPhotoBtnType.SKILL_6, m_Skill6Bt, m_Skill6CDPic, m_SkillCannotUsePic[5], -1, 18);
        InitMySkillBarInfo((int)ENPhotoBtnType.SKILL_7, m_Skill7Bt, m_Skill7CDPic, m_SkillCannotUsePic[6], -1, -1);
        InitMySkillBarInfo((int)ENPhotoBtnType.SKILL_8, m_Skill8Bt, m_Skill8CDPic, m_SkillCannotUsePic[7], -1, -1);

        // Attack, QiBao and BiSha get no cooldown or cannot-use sprite, so the CD and greying
        // updates skip them.
        InitMySkillBarInfo((int)ENPhotoBtnType.NORMAL_ATTACK, m_SkillAttackBt, null, null, -1, -1);
        InitMySkillBarInfo((int)ENPhotoBtnType.MP_ACTIVE, m_SkillQiBaoBt, null, null, -1, -1);
        InitMySkillBarInfo((int)ENPhotoBtnType.SR_ACTIVE, m_SkillBiSha1, null, null, -1, -1);
        InitMySkillBarInfo((int)ENPhotoBtnType.SIDEWAY, m_SideWays, m_SideWayCDPic, m_SideWayCannotUsePic, -1, -1);
        InitMySkillBarInfo((int)ENPhotoBtnType.DEFEND, m_FangyuBt, m_DefendCDPic, null, -1, -1);
        // QiBao starts hidden. Later only ShowQiBaoButton and CheckBiShaAndQiBao change it.
        m_SkillQiBaoBt.SetActive(false);

        // Must follow the slot binding above, because SetDemoSkillBarInfo writes into the bound
        // entries and their buttons.
        InitSkillBar();

        ClientCI cI = ClientCI.GetClientCI();
        if (cI != null)
        {
            ChangeRage(cI.GetAtb(GlobalDefine.CharAtb.ChgAtb_Dander), cI.GetAtb(GlobalDefine.CharAtb.ChgAtb_MaxDander));
        }
    }

    /// <summary>
    /// Fills the rage gauge with the current-to-maximum ratio. For example, 500 of 2000 gives a
    /// fill of 0.25.
    /// </summary>
    public void ChangeRage(int nCurRage, int nMaxRage)
    {
        m_nuqiSp.fillAmount = (float)nCurRage / (float)nMaxRage;
    }

    //设置技能栏中相应的技能为正确的技能
    public void SetDemoSkillBarInfo(int _skillBarIndex, int _skillIDinTalbe)
    {
        // Rejects out-of-range slots. Every later check also returns quietly, so an invalid skill
        // id, a missing ClientCI or a skill belonging to another profession leaves the slot
        // unchanged.
        if (_skillBarIndex < 0 || _skillBarIndex >= (int)ENPhotoBtnType.MAX_COUNT)
        {
            return;
        }
        ClientCI cI = ClientNetMng.GetInstance().clientCI;
        if (cI == null)
        {
            return;
        }

        // 检测技能ID是否合法
        ModelPlayerSkill _ModelPlayerSKill = GameManager.gameManager.MethodManager.GetModelPlayerSkillByID(_skillIDinTalbe);
        if (_ModelPlayerSKill == null)
        {
            return;
        }
        // 检测技能表技能职业和玩家职业是否符合
        int charPro = Singleton<ObjManager>.Instance.PlayerCha.chaProfession;
        if (!cI.SkillManager.IsCareerSkill(_skillIDinTalbe, charPro))
        {
            return;
        }

        // Storing the id makes this slot take part in the cooldown, highlight and can-use updates,
        // which all look up SkillIndex.
        m_MySkillBarInfo[_skillBarIndex].SkillIndex = _skillIDinTalbe;
        if (m_MySkillBarInfo[_skillBarIndex].CDPicInfo != null)
        {
            // Clears any leftover cooldown overlay. UpdateSkillCD shows it again at full fill when
            // the new skill's cooldown starts.
            m_MySkillBarInfo[_skillBarIndex].CDPicInfo.fillAmount = 0;
            m_MySkillBarInfo[_skillBarIndex].CDPicInfo.gameObject.SetActive(false);
        }
        if (IsNeedSetSkillButtonsActive)
        {
            m_MySkillBarInfo[_skillBarIndex].buttonInfo.SetActive(true); 
        }     
        UIButton btn = m_MySkillBarInfo[_skillBarIndex].buttonInfo.GetComponent<UIButton>();
        // All four button states use the skill's icon, so the slot looks the same whether it is
        // hovered, pressed or disabled by UpdateSkillCanUse.
        btn.normalSprite = _ModelPlayerSKill.skillIconID;
        btn.hoverSprite = _ModelPlayerSKill.skillIconID;
        btn.pressedSprite = _ModelPlayerSKill.skillIconID;
        btn.disabledSprite = _ModelPlayerSKill.skillIconID;
        m_bSetSkillBarSuccess = true;
    }
    /// <summary>
    /// Reads the newbie role config of the player's profession, records which skill each of the six
    /// main slots maps to, and then applies five of them right away. Does nothing if the player
    /// character does not exist yet.
    /// </summary>
    public void InitSkillBar()
    {
        if (Singleton<ObjManager>.Instance.PlayerCha != null)
        {
            GlobalDefine.Profession pro = GCGame.Utils.GetProfessionID(Singleton<ObjManager>.Instance.PlayerCha.objAttrID);
            GCGame.Table.Tab_NewbieRoleConfig roleConfig = GCGame.Table.TableManager.GetNewbieRoleConfigByID((int)pro, 0);
            // Dictionary.Add throws on a key that is already present, so this expects an empty
            // map, as on the single call from Start.
            skillButtonId2SkillId.Add((int)ENPhotoBtnType.SKILL_1, roleConfig.GetSkillbyIndex(0));
            skillButtonId2SkillId.Add((int)ENPhotoBtnType.SKILL_2, roleConfig.GetSkillbyIndex(1));
            skillButtonId2SkillId.Add((int)ENPhotoBtnType.SKILL_3, roleConfig.GetSkillbyIndex(2));
            skillButtonId2SkillId.Add((int)ENPhotoBtnType.SKILL_4, roleConfig.GetSkillbyIndex(3));
            skillButtonId2SkillId.Add((int)ENPhotoBtnType.NORMAL_ATTACK, roleConfig.Attack);
            // SIDEWAY is only recorded here and not applied, so the dodge slot gets its skill only
            // when OpenSkillBySkillButtonId is called for it.
            skillButtonId2SkillId.Add((int)ENPhotoBtnType.SIDEWAY, roleConfig.Flat);
            SetDemoSkillBarInfo((int)ENPhotoBtnType.NORMAL_ATTACK, roleConfig.Attack);
            SetDemoSkillBarInfo((int)ENPhotoBtnType.SKILL_1, roleConfig.GetSkillbyIndex(0));
            SetDemoSkillBarInfo((int)ENPhotoBtnType.SKILL_2, roleConfig.GetSkillbyIndex(1));
            SetDemoSkillBarInfo((int)ENPhotoBtnType.SKILL_3, roleConfig.GetSkillbyIndex(2));
            SetDemoSkillBarInfo((int)ENPhotoBtnType.SKILL_4, roleConfig.GetSkillbyIndex(3));
        }
    }
    /// <summary>
    /// Re-applies the skill recorded for a slot by InitSkillBar. The guide can use this to reveal a
    /// slot; unknown slot ids are logged and ignored.
    /// </summary>
    public void OpenSkillBySkillButtonId(int skillButtonId)
    {
        if (!skillButtonId2SkillId.ContainsKey(skillButtonId))
        {
            Debug.LogError("OpenSkillBySkillButtonId error ");
            return;
        }
        SetDemoSkillBarInfo(skillButtonId, skillButtonId2SkillId[skillButtonId]);
    }
    //对技能技能的信息进行初始化
    //与Skill无关 逻辑上与技能栏的 Button对应
    void InitMySkillBarInfo(int nIndex,  GameObject _button, UISprite _CDPic, UISprite _cannotUsePic, int _SkillIndex, int iSkillGroupID)
    {
        // Indexes outside the slot array are ignored. The cooldown sprite, if any, starts hidden.
        if (nIndex < 0 || nIndex >= (int)ENPhotoBtnType.MAX_COUNT)
        {//超过了技能条上技能的数目
            return;
        }
        m_MySkillBarInfo[nIndex].buttonInfo = _button;
        m_MySkillBarInfo[nIndex].CDPicInfo = _CDPic;
        m_MySkillBarInfo[nIndex].cannotUsePic = _cannotUsePic;
        m_MySkillBarInfo[nIndex].SkillIndex = _SkillIndex;

        if (_CDPic != null)
        {
            m_MySkillBarInfo[nIndex].CDPicInfo.gameObject.SetActive(false);
        }

        m_MySkillBarInfo[nIndex].iSkillGroupID = iSkillGroupID;
    }
    //更新 技能冷却
    void UpdateSkillCD()
    {
        ClientCha player = Singleton<ObjManager>.GetInstance().PlayerCha;
        if (player == null)
        {
            return;
        }

        ClientCI ci = player.GetClientCI();
        if (ci == null)
        {
            return;
        }

        for (int i = 0; i < m_MySkillBarInfo.Length; i++)
        {
            int nSkillId = m_MySkillBarInfo[i].SkillIndex;

            // 检测技能ID是否合法
            ModelPlayerSkill pSkillInfo = GameManager.gameManager.MethodManager.GetModelPlayerSkillByID(nSkillId);
            if(pSkillInfo == null)
            {
                continue;
            }
            int nSkillLevel = (int)ci.SkillManager.GetSkillLevel((short)nSkillId);
            int talent = (int)ci.SkillManager.GetSkillTalent((short)nSkillId);
            // The method group depends on the talent, so the cooldown index and duration are
            // looked up per skill and per frame.
            ModelMethodGroup modelmethodgroup = GameManager.gameManager.MethodManager.GetModelMethodGroupByID(pSkillInfo.GetMethodGroupId(talent)); //取技能冷却与冷却时间
            if (modelmethodgroup != null)
            {
                float fsitime = ci.SkillManager.GetCoolDown(modelmethodgroup.coolDownIndex);
                float ftimemax = modelmethodgroup.GetMethodGroupCoolDown(nSkillLevel);
                // Slots without a CD sprite, such as attack, QiBao and BiSha, are skipped after
                // the lookup.
                if (m_MySkillBarInfo[i].CDPicInfo == null)
                {
                    continue;
                }
                if (fsitime > 0.0f && ftimemax > 0.0f)
                {
                    // The first frame of a cooldown starts the overlay at full fill and makes it
                    // visible; later frames only shrink it.
                    if(m_MySkillBarInfo[i].CDPicInfo.fillAmount == 0)
                    {
                        m_MySkillBarInfo[i].CDPicInfo.fillAmount = 1.0f;
                        m_MySkillBarInfo[i].CDPicInfo.gameObject.SetActive(true);
                    }

                    // The fill equals the remaining time divided by the full time. For example,
                    // 1.5 s left of a 6 s cooldown gives 0.25.
                    m_MySkillBarInfo[i].CDPicInfo.fillAmount = (fsitime / ftimemax);                   
                }
				//技能冷却结束关闭这个CD图标
				else if (m_MySkillBarInfo[i].CDPicInfo.gameObject.activeInHierarchy)
				{
					m_MySkillBarInfo[i].CDPicInfo.fillAmount = 0.0f;
					m_MySkillBarInfo[i].CDPicInfo.gameObject.SetActive(false);
				}
            }
        }
    }
    //更新技能高亮
    void UpdateSkillHighLight()
    {
        ClientCha player = Singleton<ObjManager>.GetInstance().PlayerCha;
        if (player == null)
        {
            return;
        }
        if (player.buffManager == null)
        {
            return;
        }
        // Skips the update while the player object is not in use. Highlights stay as they were
        // until it is.
        if (!player.bIsInUse)
        {
            return;
        }
        // Stops at SKILL_8, so the attack, QiBao, BiSha, dodge and defend buttons never get a
        // highlight.
        for (int i = 0; i <= (int)ENPhotoBtnType.SKILL_8; i++)
        {
            if (m_MySkillBarInfo[i].buttonInfo == null)
            {
                continue;
            }
            // 0 means no highlight. Slots without a skill keep 0, which removes any highlight that
            // is still playing.
            int nNewEffectID = 0;
            if (m_MySkillBarInfo[i].SkillIndex > 0)
            {
                for (int j = 0; j < player.buffManager.allCurrentBuffSortByTime.Count; j++)
                {
                    Buff pBuff = player.buffManager.allCurrentBuffSortByTime[j];
                    if (pBuff == null)
                    {
                        continue;
                    }
                    if (pBuff.allEffectLogicHandler == null)
                    {
                        continue;
                    }
                    for (int k = 0; k < pBuff.allEffectLogicHandler.Count; k++) 
                    {
                        HighLightEffectHandler highLightEffect = pBuff.allEffectLogicHandler[k] as HighLightEffectHandler;
                        if(highLightEffect == null)
                        {
                            continue;
                        }
                        if (highLightEffect.highLightSkillID == null)
                        {
                            continue;
                        }

                        for (int n = 0; n < highLightEffect.highLightSkillID.Length; n++)
                        {
                            if (highLightEffect.highLightSkillID[n] == m_MySkillBarInfo[i].SkillIndex
                                && highLightEffect.highLightEffectID > 0)
                            {
                                nNewEffectID = highLightEffect.highLightEffectID;
                                break;
                            }
                        }
                        if (nNewEffectID > 0)
                        {
                            break;
                        }
                    }
                    if (nNewEffectID > 0)
                    {
                        break;
                    }
                }
            }

            // Same effect as last frame, so nothing is restarted. This also stops an effect from
            // restarting every frame.
            if (m_MySkillBarInfo[i].effectID == nNewEffectID)
            {//不需要更新
                continue;
            }
            // The global id returned by PlayEffect identifies the playing instance, so it is what
            // StopEffect needs.
            if (m_MySkillBarInfo[i].effectGlobalID > 0)
            {//停止之前的
                GameManager.gameManager.EffectManager.StopEffect(m_MySkillBarInfo[i].effectGlobalID);
                m_MySkillBarInfo[i].effectID = 0;
                m_MySkillBarInfo[i].effectGlobalID = 0;
            }
            if (nNewEffectID > 0)
            {//添加新的
                uint nGlobalEffectID = 0;
                if (GameManager.gameManager.EffectManager.PlayEffect(
                    nNewEffectID,
                    m_MySkillBarInfo[i].buttonInfo,
                    Vector3.zero,
                    Quaternion.identity,
                    -1.0f,
                    out nGlobalEffectID,
                    m_MySkillBarInfo[i].buttonInfo.layer,
                    player.IsMainPlayer(),1,null))
                {
                    // The effect is recorded only if PlayEffect succeeds. Otherwise effectID stays
                    // 0, and the next frame tries again.
                    m_MySkillBarInfo[i].effectID = nNewEffectID;
                    m_MySkillBarInfo[i].effectGlobalID = nGlobalEffectID;
                }
            }
        }
    }
    //更新技能 是否可用
    void UpdateSkillCanUse()
    {
        ClientCha player = Singleton<ObjManager>.GetInstance().PlayerCha;
        if (player == null)
        {
            return;
        }
        //确认能否使用技能
        bool bCanUse = player.IsEnbleFlag(GlobalDefine.RoleFlagType.USESKILL);
        for (int i = 0; i < m_MySkillBarInfo.Length; i++)
        {
            //一技能无其他技能不能使用时不会灰化
            if (m_MySkillBarInfo[i].SkillIndex > 0 && m_MySkillBarInfo[i].cannotUsePic != null)
            {
                if (bCanUse)
                {
                    m_MySkillBarInfo[i].cannotUsePic.alpha = 0;
                }
                else
                {
                    m_MySkillBarInfo[i].cannotUsePic.alpha = 1;
                }
            }

			// Covers indices 0 to 8, the eight skills and normal attack, plus dodge. The QiBao,
			// BiSha and defend buttons keep their enabled state.
			if (i <= (int)ENPhotoBtnType.NORMAL_ATTACK/*8*/ || i == (int)ENPhotoBtnType.SIDEWAY)
            {
                UIButton btn = m_MySkillBarInfo[i].buttonInfo.GetComponent<UIButton>();
                if (btn != null)
                {
                    btn.isEnabled = bCanUse;
                }
            }
        }
    }
    
    // Update is called once per frame
    void Update()
    {
        // Nothing runs until PlayerControl exists, including the cooldown, usability and highlight
        // refreshes.
        if (PlayerControl.Instance == null)
            return;
        // While attack is held, the attack skill is requested again every frame, and the first
        // success satisfies a NormalAttack guide step.
        if (normalAttackPressing)
        {
            bool bResult = PlayerControl.Instance.OnNewBieSkillButton(m_MySkillBarInfo[(int)ENPhotoBtnType.NORMAL_ATTACK/*8*/].SkillIndex, true, false);
            if (bResult && NewPlayerGuide_Step == NewPlayerGuideEnum.NormalAttack)
            {
                Singleton<NewBieGuideManager>.Instance.ClickEvent_Trigger(NewBieGuideManager.NewBieSkillBarLogic, (int)NewPlayerGuide_Step);
                NewPlayerGuide_Step = NewPlayerGuideEnum.Invalid;
            }
        }
        // The defend hold state is passed on every frame, so releasing the button takes effect on
        // the next Update.
        PlayerControl.Instance.OnDefButton(defButtonPressing);
        if (bIsCheckBiShaAndQiBao)
        {
            CheckBiShaAndQiBao();
        }
        UpdateSkillCD();
        UpdateSkillCanUse();
		UpdateSkillHighLight();
    }
    /// <summary>
    /// Controls whether Update lets rage decide the BiSha and QiBao visibility.
    /// SetCheckBishaAndQiBao sets it.
    /// </summary>
    bool bIsCheckBiShaAndQiBao = true;
    /// <summary>
    /// At 2000 rage or more, BiSha is shown unless QiBao is already showing. Below 2000 BiSha is
    /// hidden, and below 1000 QiBao is hidden too. For example, at 1500 BiSha is hidden and QiBao
    /// keeps its current state.
    /// </summary>
    public void CheckBiShaAndQiBao()
    {
        ClientCha player = Singleton<ObjManager>.GetInstance().PlayerCha;
        if (player != null)
        {
            if (player.ragePoint >= 2000)
            {
                if (!m_SkillQiBaoBt.activeSelf)
                {
                    m_SkillBiSha1.SetActive(true);
                }
            }
            else
            {
                m_SkillBiSha1.SetActive(false);
                if(player.ragePoint<1000)
                {
                    ShowQiBaoButton(false);
                }
                
            }
        }
    }
    void OnDestroy()
    {
        m_Instance = null;
        // Unregisters with the same key used in Awake so the guide manager drops this instance.
        ExtendMethod.UnRegisterNewBieGuide(this, NewBieGuideManager.NewBieSkillBarLogic);
    }
	
    /// <summary>
    /// Sends the clicked button's slot skill to PlayerControl, choosing the slot by the
    /// GameObject's name. A name that matches none of the branches does nothing. Dodge and defend
    /// pass false as the second argument, while all other buttons pass true.
    /// </summary>
    void DemoUseSkill(GameObject button)
    {
        if (button.name == "AttackButton")
        {
            bool bResult = PlayerControl.Instance.OnNewBieSkillButton(m_MySkillBarInfo[(int)ENPhotoBtnType.NORMAL_ATTACK/*8*/].SkillIndex, true, false);
            if (bResult && NewPlayerGuide_Step == NewPlayerGuideEnum.NormalAttack)
            {
                Singleton<NewBieGuideManager>.Instance.ClickEvent_Trigger(NewBieGuideManager.NewBieSkillBarLogic, (int)NewPlayerGuide_Step);
                NewPlayerGuide_Step = NewPlayerGuideEnum.Invalid;
            }
        }
        else if (button.name == "QiBaoButton")
        {
            bool bResult = PlayerControl.Instance.OnNewBieSkillButton(m_MySkillBarInfo[(int)ENPhotoBtnType.MP_ACTIVE/*9*/].SkillIndex, true, false);
            if (bResult && NewPlayerGuide_Step == NewPlayerGuideEnum.QiBao)
            {
                Singleton<NewBieGuideManager>.Instance.ClickEvent_Trigger(NewBieGuideManager.NewBieSkillBarLogic, (int)NewPlayerGuide_Step);
                NewPlayerGuide_Step = NewPlayerGuideEnum.Invalid;
            }
        }
        else if (button.name == "BiSha1Button")
        {
            bool bResult = PlayerControl.Instance.OnNewBieSkillButton(m_MySkillBarInfo[(int)ENPhotoBtnType.SR_ACTIVE/*10*/].SkillIndex, true, false);
            if (bResult && NewPlayerGuide_Step == NewPlayerGuideEnum.SkillBiSha)
            {
                Singleton<NewBieGuideManager>.Instance.ClickEvent_Trigger(NewBieGuideManager.NewBieSkillBarLogic, (int)NewPlayerGuide_Step);
                NewPlayerGuide_Step = NewPlayerGuideEnum.Invalid;
            }
        }
        else if (button.name == "DodgeButton")
        {
            bool bResult = PlayerControl.Instance.OnNewBieSkillButton(m_MySkillBarInfo[(int)ENPhotoBtnType.SIDEWAY/*11*/].SkillIndex, false, false);
            if (bResult && NewPlayerGuide_Step == NewPlayerGuideEnum.SideWays)
            {
                Singleton<NewBieGuideManager>.Instance.ClickEvent_Trigger(NewBieGuideManager.NewBieSkillBarLogic, (int)NewPlayerGuide_Step);
                NewPlayerGuide_Step = NewPlayerGuideEnum.Invalid;
            }
        }
        else if (button.name == "DefineButton")
        {
            bool bResult = PlayerControl.Instance.OnNewBieSkillButton(m_MySkillBarInfo[(int)ENPhotoBtnType.DEFEND/*12*/].SkillIndex, false, false);
            if (bResult && NewPlayerGuide_Step == NewPlayerGuideEnum.Fangyu)
            {
                Singleton<NewBieGuideManager>.Instance.ClickEvent_Trigger(NewBieGuideManager.NewBieSkillBarLogic, (int)NewPlayerGuide_Step);
                NewPlayerGuide_Step = NewPlayerGuideEnum.Invalid;
            }
        }
        else if (button.name == "Skill1Button")
        {
            bool bResult = PlayerControl.Instance.OnNewBieSkillButton(m_MySkillBarInfo[(int)ENPhotoBtnType.SKILL_1/*0*/].SkillIndex, true, false);
            if (bResult)
            { 
                // A SkillS step is satisfied by a successful press of any of the first four skill
                // buttons.
                if(NewPlayerGuide_Step == NewPlayerGuideEnum.Skill1 || NewPlayerGuide_Step == NewPlayerGuideEnum.SkillS)
                {
                    Singleton<NewBieGuideManager>.Instance.ClickEvent_Trigger(NewBieGuideManager.NewBieSkillBarLogic, (int)NewPlayerGuide_Step);
                    NewPlayerGuide_Step = NewPlayerGuideEnum.Invalid;
                }
            }
        }
        else if (button.name == "Skill2Button")
        {
            bool bResult =PlayerControl.Instance.OnNewBieSkillButton(m_MySkillBarInfo[(int)ENPhotoBtnType.SKILL_2/*1*/].SkillIndex, true, false);
            if (bResult)
            {
                if (NewPlayerGuide_Step == NewPlayerGuideEnum.Skill2 || NewPlayerGuide_Step == NewPlayerGuideEnum.SkillS)
                {
                    Singleton<NewBieGuideManager>.Instance.ClickEvent_Trigger(NewBieGuideManager.NewBieSkillBarLogic, (int)NewPlayerGuide_Step);
                    NewPlayerGuide_Step = NewPlayerGuideEnum.Invalid;
                }
            }
        }
        else if (button.name == "Skill3Button")
        {
            bool bResult = PlayerControl.Instance.OnNewBieSkillButton(m_MySkillBarInfo[(int)ENPhotoBtnType.SKILL_3/*2*/].SkillIndex, true, false);
            if (bResult)
            {
                if (NewPlayerGuide_Step == NewPlayerGuideEnum.Skill3 || NewPlayerGuide_Step == NewPlayerGuideEnum.SkillS)
                {
                    Singleton<NewBieGuideManager>.Instance.ClickEvent_Trigger(NewBieGuideManager.NewBieSkillBarLogic, (int)NewPlayerGuide_Step);
                    NewPlayerGuide_Step = NewPlayerGuideEnum.Invalid;
                }
            }
        }
        else if (button.name == "Skill4Button")
        {
            bool bResult = PlayerControl.Instance.OnNewBieSkillButton(m_MySkillBarInfo[(int)ENPhotoBtnType.SKILL_4/*3*/].SkillIndex, true, false);
            if (bResult)
            {
                if (NewPlayerGuide_Step == NewPlayerGuideEnum.Skill4 || NewPlayerGuide_Step == NewPlayerGuideEnum.SkillS)
                {
                    Singleton<NewBieGuideManager>.Instance.ClickEvent_Trigger(NewBieGuideManager.NewBieSkillBarLogic, (int)NewPlayerGuide_Step);
                    NewPlayerGuide_Step = NewPlayerGuideEnum.Invalid;
                }
            }
        }
        else if (button.name == "Skill5Button")
        {
            bool bResult = PlayerControl.Instance.OnNewBieSkillButton(m_MySkillBarInfo[(int)ENPhotoBtnType.SKILL_5/*4*/].SkillIndex, true, false);
        }
        else if (button.name == "Skill6Button")
        {
            bool bResult = PlayerControl.Instance.OnNewBieSkillButton(m_MySkillBarInfo[(int)ENPhotoBtnType.SKILL_6/*5*/].SkillIndex, true, false);
        }
        else if (button.name == "Skill7Button")
        {
            bool bResult = PlayerControl.Instance.OnNewBieSkillButton(m_MySkillBarInfo[(int)ENPhotoBtnType.SKILL_7/*6*/].SkillIndex, true, false);
        }
        else if (button.name == "Skill8Button")
        {
            bool bResult = PlayerControl.Instance.OnNewBieSkillButton(m_MySkillBarInfo[(int)ENPhotoBtnType.SKILL_8/*7*/].SkillIndex, true, false);
        }
    }
    /// <summary>
    /// Showing QiBao hides BiSha, but hiding QiBao does not bring BiSha back. CheckBiShaAndQiBao
    /// shows BiSha again once rage allows it.
    /// </summary>
    public void ShowQiBaoButton(bool bShow)
    {
        m_SkillQiBaoBt.SetActive(bShow);
        if (bShow == true)
        {
            m_SkillBiSha1.SetActive(false);
        }
    }
    public bool normalAttackPressing = false;
    /// <summary>
    /// Starts the per-frame attack repeat in Update. OnPressEnd or ReleaseTouch stops it.
    /// </summary>
    public void OnPressBegin()
    {
        normalAttackPressing = true;
    }
    public void OnPressEnd()
    {
        normalAttackPressing = false;
    }
    bool defButtonPressing = false;
    /// <summary>
    /// A Fangyu step is reported on press-down, not on a successful skill use. This differs from
    /// the DefineButton branch of DemoUseSkill, and whichever runs first clears the step.
    /// </summary>
    public void OnDefBegin()
    {
        defButtonPressing = true;
        if (NewPlayerGuide_Step == NewPlayerGuideEnum.Fangyu)
        {
            Singleton<NewBieGuideManager>.Instance.ClickEvent_Trigger(NewBieGuideManager.NewBieSkillBarLogic, (int)NewPlayerGuide_Step);
            NewPlayerGuide_Step = NewPlayerGuideEnum.Invalid;
        }
    }
    public void OnDefEnd()
    {
        defButtonPressing = false;
    }
    /// <summary>
    /// Clears both hold states together, so neither attack nor defend keeps repeating after touch
    /// input is lost.
    /// </summary>
    public void ReleaseTouch()
    {
        defButtonPressing = false;
        normalAttackPressing = false;
    }
    /// <summary>
    /// Clicks are ignored while the turntable is turning.
    /// </summary>
    public void UseSkill(GameObject button)
    {
        if (m_Turntable.Turning)//转盘在转
        { return; }
        DemoUseSkill(button);       
    }

    /// <summary>
    /// Affects only the four main skill buttons. The attack, dodge, defend, BiSha and QiBao buttons
    /// keep their state.
    /// </summary>
    public void SetSkillButtonsActive(bool isActive)
    {
        m_Skill1Bt.SetActive(isActive);
        m_Skill2Bt.SetActive(isActive);
        m_Skill3Bt.SetActive(isActive);
        m_Skill4Bt.SetActive(isActive);
    }
    public void SetSideWayAndFangyuActive(bool isActive)
    {
        m_SideWays.SetActive(isActive);
        m_FangyuBt.SetActive(isActive);
    }
    /// <summary>
    /// When false, Update stops calling CheckBiShaAndQiBao, and the BiSha and QiBao buttons stay as
    /// they were last set.
    /// </summary>
    public void SetCheckBishaAndQiBao(bool active)
    {
        bIsCheckBiShaAndQiBao = active;
    }
    /// <summary>
    /// Hides everything except the attack and QiBao buttons.
    /// </summary>
    public void HideSkillButtons()
    {
        m_Skill1Bt.SetActive(false);
        m_Skill2Bt.SetActive(false);
        m_Skill3Bt.SetActive(false);
        m_Skill4Bt.SetActive(false);
        m_SideWays.SetActive(false);
        m_FangyuBt.SetActive(false);
        m_SkillBiSha1.SetActive(false);
    }
    /// <summary>
    /// Records the requested step as the current guide step and returns the button the guide should
    /// point at. For most steps it also makes that button active. Invalid (-1) is a defined value,
    /// so it passes the check, becomes the current step and returns null.
    /// </summary>
    public GameObject GetGuideObj(int nIndex)
    {
        if (!System.Enum.IsDefined(typeof(NewPlayerGuideEnum), nIndex))
        {
            DebugLogger.LogError("{0} NewPlayerGuide index {1} is error", GetType(), nIndex);
            return null;
        }

        NewPlayerGuide_Step = (NewPlayerGuideEnum)nIndex;
        switch(NewPlayerGuide_Step)
        {
            case NewPlayerGuideEnum.NormalAttack:
                if(m_SkillAttackBt)
                {
					m_SkillAttackBt.SetActive(true);
                    return m_SkillAttackBt;
                }
                break;
            case NewPlayerGuideEnum.Skill1:
                if (m_Skill1Bt)
                {
                    m_Skill1Bt.SetActive(true);
                    return m_Skill1Bt;
                }
                break;
            case NewPlayerGuideEnum.Skill2:
            // SkillS points at the Skill2 button, but DemoUseSkill accepts any of the first four
            // skill buttons for it.
            case NewPlayerGuideEnum.SkillS:
                if (m_Skill2Bt)
                {
                    m_Skill2Bt.SetActive(true);
                    return m_Skill2Bt;
                }
                break;
            case NewPlayerGuideEnum.Skill3:
                if (m_Skill3Bt)
                {
                    m_Skill3Bt.SetActive(true);
                    return m_Skill3Bt;
                }
                break;
            case NewPlayerGuideEnum.Skill4:
                if (m_Skill4Bt)
                {
                    m_Skill4Bt.SetActive(true);
                    return m_Skill4Bt;
                }
                break;
            // The Fangyu, SideWays and QiBao steps return their button without activating it, so
            // the caller gets whatever active state it already has.
            case NewPlayerGuideEnum.Fangyu:
                return m_FangyuBt;
            case NewPlayerGuideEnum.SkillBiSha:
				{
					m_SkillBiSha1.SetActive(true);
				}
                return m_SkillBiSha1;
            case NewPlayerGuideEnum.SideWays:
                return m_SideWays;
            case NewPlayerGuideEnum.QiBao:
                return m_SkillQiBaoBt;
            default:
                    return null;
        }
        // Reached when the chosen step's button reference is missing.
        return null;
    }
    public void SkipPlayerGuide(object obj)
    {}

    /// <summary>
    /// true hides the whole bar and false shows it.
    /// </summary>
    public void PlayTween(bool nDirection)
    {
        gameObject.SetActive(!nDirection);
    }
}
