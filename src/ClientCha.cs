/*
 * Drives one character on the client: it keeps combat attributes, facing, target, forced motion,
 * death and model visibility, and advances them every frame. Awake builds the cast, buff, speech,
 * path and state-flag managers. Update splits each frame into two parts: state and forced motion,
 * which a hit-stop timer (lockFrameTime) can freeze, and buffs, rotation, shake and partner
 * following, which run on every frame. Skills go from CanUseSkill through SendSkill to either a
 * server packet or UseSkill. Incoming hits run SetBeAttack_Client's handlers in a fixed order, and
 * those handlers share the per-hit flags attackDef, attackCrit and attackBreakDef, which
 * ClearFightImpact resets. Other players follow a network shadow position written by Adjust, and
 * their models move through a load/show state machine tied to AutoHideChaHandler's visibility
 * lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using GCGame.Table;
using GCGame;

using AIToolkit;
using EvveMex;
using HotfixCore;

public partial class ClientCha :  ModelObjPELRERA
{
    /// <summary>
    /// Pending show or hide request for another player's model. UpdateNoLock retries HideCommand or
    /// ShowCommand on every frame until HideOrShowModel reports a change, then sets None.
    /// OtherPlayer_NotifyModelLoaded expects Invalid while bIsVisible is still null and logs an
    /// error for any other value.
    /// </summary>
    public enum ModelCommandType
    {
        Invalid = 0,
        None = 1,
        ShowCommand = 2,
        HideCommand = 3,
    }

    /// <summary>
    /// Kind of character. OnModelLoaded picks its notify path from it, CleanUp removes the
    /// visibility-list node only for other players, and ChangeModelState_Loaded_Internal gives
    /// cutscene actors their own layer.
    /// </summary>
    public GlobalDefine.ClientChaType clientChaType;
    /// <summary>
    /// Relation bit set read by isNeedShowInCamera: bit 1 pairs with the friend preference, 2 with
    /// tong, 4 with marriage and 8 with sworn. A value of 5 passes the friend and marriage bit
    /// checks.
    /// </summary>
    [NonSerialized]
    public System.Int32 clientChaRelationType;
    /// <summary>
    /// Set by InitChaRoleModel. MoveDirection moves the main player through it only when no auto
    /// search or auto path is running, and InitClickRadius does nothing while it is null.
    /// </summary>
    [NonSerialized]
    public CharacterController controller;

    public static int FRAME_DELAY = 20;
    public static Int64 MainPlayerCharID = -1;                          // 主角的CharID

    /// <summary>
    /// Raw run speed as stored through ChgAtb_RunSpeed. GetSpeed divides it by 100, so 600 gives 6
    /// world units per second in MoveDirection, and SetChaAtb sends the same divided value to
    /// Navigation.SetSpeed.
    /// </summary>
    [NonSerialized]
    public Single chaSpeed = 6.0f;
    /// <summary>
    /// Turn rate in degrees per second, used by UpdateChaRotation through GetRotationVel. A mounted
    /// character with a positive mount RotationSpeed uses that rate instead. InitChaRoleModel loads
    /// this value from the role model table.
    /// </summary>
    [NonSerialized]
    public Single chaRotationVel = 1500.0f;
    /// <summary>
    /// These HP, mana, rage and PZ floats mirror entries of iAtb, and SetChaAtb writes both copies.
    /// The _Client change methods clamp each value to [0, max], snap any result under 1 down to 0,
    /// and store it back as a truncated integer.
    /// </summary>
    [NonSerialized]
    public Single maxHitPoint = 1600.0f;
    [NonSerialized]
    public Single hitPoint = 1600.0f;
    [NonSerialized]
    public Single maxManaPoint = 500.0f;
    [NonSerialized]
    public Single manaPoint = 500.0f;
    /// <summary>
    /// Rage grows on each damaging client hit by 1000 * damage / maxHP * (1.2 - ragePoint / 10000),
    /// so the gain shrinks as rage rises. A defended client hit adds a flat 6.
    /// </summary>
    [NonSerialized]
    public Single maxRagePoint = 9999.0f;
    [NonSerialized]
    public Single ragePoint = 0.0f;
    /// <summary>
    /// When ChangePZPoint_Client fills pzPoint up to this maximum, it adds a 5 second PZ buff and
    /// sets pzPoint back to 0.
    /// </summary>
    [NonSerialized]
    public Single maxPZPoint = 100.0f;
    [NonSerialized]
    public Single pzPoint = 0.0f;
    [NonSerialized]
    public Single defPoint = 5.0f;
    /// <summary>
    /// Level 30 matters in two places. SetChaAtb refreshes the PK model through UtilsForLua when
    /// the level becomes exactly 30, and the Specialist PK mode in IsClientEnemy needs both sides
    /// at 30 or above.
    /// </summary>
    [NonSerialized]
    public Int32 chaLevel = 0;
    [NonSerialized]
    public Int32 vipLevel = 0;
    /// <summary>
    /// Target facing. UpdateChaRotation turns the transform toward it on every frame unless
    /// isClickNpc is set, and SetChaRotation can also copy it to the transform at once.
    /// </summary>
    [NonSerialized]
    public Quaternion chaRotation = Quaternion.identity;
    [NonSerialized]
    public String standbyAnimation = String.Empty;
    [NonSerialized]
    public Int32 targetObjID = -1;
    [NonSerialized]
    public Int32 targetNpcID = -1;
    [NonSerialized]
    public Single RadomActionTime = 0;
    [NonSerialized]
    public Single RadomCoolDown = 0;
    [NonSerialized]
    public Int32 atbSin = 0;
    /// <summary>
    /// Set on an NPC when a talk interaction opens its dialog. While it is true, UpdateChaRotation
    /// leaves that NPC's transform alone, so the turn made by FaceToObject is kept.
    /// </summary>
    [NonSerialized]
    public Boolean isClickNpc = false;
    /// <summary>
    /// NPC this character last interacted with. InteractToNpc sets it before calling FaceToObject,
    /// which reads it. SetDie and CleanUp compare it with a dying or removed NPC to close the
    /// dialog and reset camera zoom.
    /// </summary>
    [NonSerialized]
    public ClientCha targetNPC = null;
    [NonSerialized]
    public Boolean chaDefBreaked = false;
    [NonSerialized]
    public Boolean enableForceMove = true;
    /// <summary>
    /// True when the character was created already dead. SetDie then skips the death state change
    /// and OnDead, so no death effect, sound or callback runs.
    /// </summary>
    [NonSerialized]
    public Boolean isCreateDead = false;
    [NonSerialized]
    public Boolean isDie = false;
    /// <summary>
    /// Current forced motion: speed vector, remaining totalTime, acceleration and priority level. A
    /// totalTime above 0 means the motion is active. UpdateForceMove counts it down, and disabling
    /// the FORCE_MOVE flag zeroes it to end the motion.
    /// </summary>
    [NonSerialized]
    public ForceMoveParameter forceMoveParam = new ForceMoveParameter();
    /// <summary>
    /// State that IsQingGongState reports while stateManager does not exist yet.
    /// </summary>
    [NonSerialized]
    public GlobalDefine.RoleState stateBeforeInit = GlobalDefine.RoleState.STATE_IDLE;
    [NonSerialized]
    public Single stateTimeBeforeInit = 0;
    /// <summary>
    /// Time of the last recorded stop. IsPlayerMove measures elapsed time from it.
    /// </summary>
    [NonSerialized]
    public Single LastStopRunTime = 0;

    [NonSerialized]
    public StateManager stateManager;
    [NonSerialized]
    public AIToolkit.AIEntity aiEntity;
    [NonSerialized]
    public Int32 AIMustUseMethodGroupID = 0;
    [NonSerialized]
    public Int32 aiCharacter = 0;
    [NonSerialized]
    public System.Predicate<Int32> XinShouGuan_UserCheckCanUseSkill;
    /// <summary>
    /// Awake creates the cast, buff and speech managers only when they are missing, so a reused
    /// object keeps its existing instances. The mount manager is created only by InitMountManager.
    /// </summary>
    public CastManager castManager;
    public BuffManager buffManager;
    public SpeechBubbleManager speechBubbleManager;
    public MountMng mountManager;

    /// <summary>
    /// Hit-stop time left, in seconds. While it is positive, Update skips UpdateLock, which freezes
    /// the state machine and forced motion, but still runs UpdateNoLock. SetLockFrameTime sets it
    /// and replaces any time still remaining.
    /// </summary>
    [NonSerialized]
    public Single lockFrameTime = 0.0f;
    /// <summary>
    /// Skill method now running. Starting another skill, disabling the USESKILL flag, or
    /// OnWillDestroy breaks it, and SetLockFrameTime passes hit-stop on to it.
    /// </summary>
    [NonSerialized]
    public MethodMain currMethod = null;
    /// <summary>
    /// Tracks whether forced motion has begun, so UpdateForceMove calls OnForceMoveBegin and
    /// OnForceMoveEnd once per motion.
    /// </summary>
    [NonSerialized]
    public Boolean forceMoving = false;
    /// <summary>
    /// Vertical offset that UpdateChaLocalPosition adds to chaFloatHeight. It applies the sum to
    /// modelObj's local height after dividing by the character's scale.
    /// </summary>
    [NonSerialized]
    public Single chaForceMoveHeight = 0.0f;
    [NonSerialized]
    public Single floatVelocity;
    [NonSerialized]
    public Single floatUpTime;
    [NonSerialized]
    public Single floatDownTime;
    [NonSerialized]
    public Boolean playedFloatStayAnim = false;
    [NonSerialized]
    public Boolean playedFloatDownAnim = false;
    [NonSerialized]
    public Single chaFloatTrueHeight = 0.0f;
    /// <summary>
    /// Added to chaForceMoveHeight in UpdateChaLocalPosition, which replaces a NaN sum with 0.
    /// </summary>
    [NonSerialized]
    public Single chaFloatHeight = 0.0f;

    [NonSerialized]
    public GlobalDefine.PlayActType actToPlay = GlobalDefine.PlayActType.PlayAct_Invalid;
    [NonSerialized]
    public String poseAnimName = String.Empty;
    /// <summary>
    /// Defence stance flag, toggled through SetDef. CanDefAttackCha checks the attack angle only
    /// while it is true.
    /// </summary>
    [NonSerialized]
    public Boolean isDef = false;
    /// <summary>
    /// Global id of the looping defence effect that SetDef(true) starts and SetDef(false) stops.
    /// </summary>
    [NonSerialized]
    private UInt32 defLoopEffectGlobalID = 0;
    
    //current foucus
    [NonSerialized]
    public ClientCha attackCha = null;
    /// <summary>
    /// Per-hit flags. ClearFightImpact resets them at the start of each hit. The defence handlers,
    /// CaculateSkillDamage and ShowAttackImpact set them, and the effect, sound, damage number and
    /// death break-up code read them afterwards.
    /// </summary>
    [NonSerialized]
    private Boolean attackDef = false;
    [NonSerialized]
    private Boolean attackBreakDef = false;
    [NonSerialized]
    private Boolean attackCrit = false;
    [NonSerialized]
    private Boolean attackDoubleHit = false;
    [NonSerialized]
    public Single beHitFrontTime = 0.0f;
    [NonSerialized]
    public Single groundTime = 0.0f;
    /// <summary>
    /// Overwritten at the end of each UpdateNoLock with this frame's raw displacement. It is
    /// therefore not normalized, and it is zero when the character did not move.
    /// </summary>
    [NonSerialized]
    public Vector3 moveDir = Vector3.zero;
    [NonSerialized]
    public Vector3 lastFramePosition = Vector3.zero;
    /// <summary>
    /// Selected target's objID. Zero or less means no target, and GetTargetCha then returns null.
    /// </summary>
    [NonSerialized]
    private Int32 targetChaID = 0;
    /// <summary>
    /// Seconds left before the main player's combo count resets. UpdateComboHit counts it down and
    /// calls ClearComboHit at zero, and each counted hit restarts it at hitFrame / 25.
    /// </summary>
    [NonSerialized]
    public Single comboHitTime = 0.0f;
    /// <summary>
    /// Combo count of this character as an attacker. CaculateSkillDamage looks up Tab_Combohit for
    /// counts from 2 to MAX_DOUBLE_COMBO_NUM to get the damage bonus.
    /// </summary>
    [NonSerialized]
    public Int32 comboHitNum = 0;
    /// <summary>
    /// Counts hits taken while under a PZ buff, adding hitComboNum per hit, or 1 when that is not
    /// positive. An undefended hit taken without the buff resets it to 0.
    /// </summary>
    [NonSerialized]
    public Int32 bePZComboHitNum = 0;
    [NonSerialized]
    public Int32 beHitAudioID = 0;

    /// <summary>
    /// Called from OnDead with the dying character, after the death effect and sound.
    /// </summary>
    public delegate void OnDeadDelegate(ClientCha clientCha);
    public OnDeadDelegate onDeadDelegate = null;
	/// <summary>
	/// Raised from CleanUp, so it fires on both OnCache and OnDestroy.
	/// </summary>
	public Action<ClientCha> onClientChaDestroyByUnity;

    #region CollisionShake

    /// <summary>
    /// Collision radius that HandleBeAttackDef_Client uses to measure the gap between attacker and
    /// defender. InitChaRoleModel loads it from the role model table.
    /// </summary>
    [NonSerialized]
    public Single chaCollisionRaduis = 1;

    /// <summary>
    /// Collision shake state. SetCollisionShake fills in the direction and time,
    /// UpdateCollisionShake draws a new random offset on every frame until the time runs out, and
    /// UpdateChaLocalPosition adds that offset to modelObj's world position.
    /// </summary>
    [NonSerialized]
    private Vector3 collisionShakeOffset = Vector3.zero;
    [NonSerialized]
    private Single collisionShakeCurrTime = 0.0f;
    [NonSerialized]
    private Single collisionShakeTotalTime = 0.0f;
    [NonSerialized]
    private Vector3 collisionShakeDirection;

    #endregion

    #region FakePlayer
    [NonSerialized]
    public Boolean isFakePlayer = false;
    #endregion

    #region Cha Data
    /// <summary>
    /// 64-bit character id, separate from objID. GetClientCharIDForLua hands it out as text, and
    /// ClearDataForReuse resets it to 1.
    /// </summary>
    [NonSerialized]
    public Int64 charID = 1;
    [NonSerialized]
    public Int32 chaProfession = 0;
    [NonSerialized]
    public Int32 chaSex = 0;
    [NonSerialized]
    public Int32 curLine_mainPlayer = -1;
    [NonSerialized]
    public Int32 lineMax_mainPlayer = -1;
    #endregion

    #region Partner
    /// <summary>
    /// Partner and owner form a two-way link: the owner points at its partner and the partner
    /// points at its owner. CleanUpPartnerRelation clears both sides, and UpdatePartnerPosition
    /// acts only on the partner.
    /// </summary>
    [NonSerialized]
    public ClientCha myPartner = null; // Partner else is null
    public ClientCha myOwner = null; // Owner else is null
    /// <summary>
    /// Owner position the partner last ran toward. UpdatePartnerPosition issues a new TryRunTo only
    /// when the owner's position differs from it.
    /// </summary>
    public Vector3 myOwnerOldPostion = new Vector3();
    public UInt32 partnerEffectGlobalID = 0;
    public delegate void OnShowStateChanged(ClientCha sender, ModelState state);
    /// <summary>
    /// Invoked by ShowModel and HideModel with the model state after the call. A partner subscribes
    /// OnOtherChaModelState here, so its visibility follows its owner.
    /// </summary>
    public OnShowStateChanged onShowStateChanged = null;

    #endregion

    #region [ Cache ]
    [NonSerialized]
    public Dictionary<String, Transform> childCachedTransform = new Dictionary<String, Transform>();
    #endregion
    #region [ Ragdoll ]
    /// <summary>
    /// True once HandleDeadFloat has activated the ragdoll. UpdateForceMove and
    /// UpdateChaLocalPosition then stop moving the character. SetDie(false) clears it.
    /// </summary>
    [NonSerialized]
    public Boolean isDeadFloating = false;
    public GlobalDefine.ObjDestroyType clientDestroyType = GlobalDefine.ObjDestroyType.ObjDestroyType_Invalid;
    /// <summary>
    /// Loaded from the role table; IsDeadFloat checks it right after the ragdoll engine switch.
    /// bIsDeadBreakUp also comes from the table.
    /// </summary>
    [NonSerialized]
    Boolean bIsDeadFloat = false;
    [NonSerialized]
    Boolean bIsDeadBreakUp = false;
    /// <summary>
    /// True when the role table's ShowFace is above 1. Bosses get no hit-stop from SetBeAttack, and
    /// in HandleBeAttackHitType_Client they float only while under a PZ buff.
    /// </summary>
    [NonSerialized]
    Boolean bIsBoss = false;
    /// <summary>
    /// Equipment visual ids by slot. SetEquipVisualData copies as many entries as both arrays hold.
    /// </summary>
    public System.Int32[] chaEquipVisual = new System.Int32[13];
    private Single NetSpeed;
    #endregion

    #region HeadInfo
    /// <summary>
    /// Holder for the overhead name and blood bar. CreateHeadInfo replaces it, and DeadHideHeadInfo
    /// and CleanUp release it and set it to null.
    /// </summary>
    public UIHeadInfoHolder headInfoHodler;
    #endregion
    #region VisibleRelated
    /// <summary>
    /// Last result of CheckVisible's viewport test, kept so OnBecameVisible and OnBecameInvisible
    /// fire only when the result flips.
    /// </summary>
    private Boolean isVisiable = false;
    [NonSerialized]
    public ModelCommandType ModelCommand = ModelCommandType.None;
    /// <summary>
    /// Node made in Awake and reused for every move between AutoHideChaHandler's lists.
    /// </summary>
    [NonSerialized]
    public LinkedListNode<ClientCha> visibleListNode = null;
    /// <summary>
    /// List that visibleListNode is in: OutOfView after HandleVisibleListOnInvisible, Invalid after
    /// RemoveListNode. HideOrShowModel creates head info only when the value is neither of these.
    /// </summary>
    [NonSerialized]
    public VisibleListType currentInVisibleList = VisibleListType.Invalid;
    [NonSerialized]
    private Boolean? bVisibleDirty = null;
    /// <summary>
    /// Null until a visibility callback sets it. While it is null, OtherPlayer_NotifyModelLoaded
    /// takes the branch driven by modelState alone.
    /// </summary>
    [NonSerialized]
    private Boolean? bIsVisible = null;
    public Boolean chaVisible;
    #endregion

    #region QingGong
    /// <summary>
    /// One-shot callbacks. BeginQingGong invokes the first when starting from a chain's first point
    /// and the second when jumping to its last point, then sets each to null.
    /// </summary>
    public System.Action OnPlayerBeginQingGong;
    public System.Action OnPlayerBeginLastQingGong;
    public System.Action OnPlayerQiongGongEnded;
    #endregion
    #region AI

    [NonSerialized]
    public Single fRadius;
    [NonSerialized]
    public Boolean bPlayer;
    [NonSerialized]
    public Int32 NameStyle;
    [NonSerialized]
    public Int32 TitleStyle;

    /// <summary>
    /// Setting GetGroup to a neutral value clears this.
    /// </summary>
    [NonSerialized]
    private Boolean isDoingAI = false;                          // 是否正在做AI判断
    [NonSerialized]
    private Single lastUseSkillTime = 0;                        //  上次攻击的时间
    [NonSerialized]
    private Int32 lastUseSkillID = -1;                          // 上次攻击的技能
    [NonSerialized]
    private Single changeActionTime = 0;                        //  切换动作的时间
    [NonSerialized]
    private Vector3 nextPatrolPos = Vector3.zero;               // 下一个巡逻点
    [NonSerialized]
    private Vector3 bornPostion = Vector3.zero;                 // 自身出生位置
    [NonSerialized]
    public Single PatrolDistance = 10.0f;                       //巡逻距离      
    [NonSerialized]
    public Single SearchEnemDistance = 10.0f;                   // 警戒距离
    [NonSerialized]
    public Single lastFindPathTime = 0.0f;                  // 上次寻路的时间
    /// <summary>
    /// Created and initialised in Awake and set to null by CleanUp. The movement, forced-motion and
    /// path methods use it between those two points.
    /// </summary>
    private PathFinder mPathFinder = null;                       // 寻路器
    [NonSerialized]
    public bool FindingNextHeapMonster = true;                  // 捡拾怪掉落物的路径标志
    [NonSerialized]
    public Boolean isAutoMining = false;                        // 是否在自动采矿 
    /// <summary>
    /// Direction MoveDirection reports when the main player can neither move nor slide.
    /// </summary>
    [NonSerialized]
    public Vector3 lastFace = Vector3.zero;
    /// <summary>
    /// Position after the last move. MoveDirection and OtherPlayerMoveDirection report displacement
    /// since this point, and teleports and forced motion update it.
    /// </summary>
    [NonSerialized]
    public Vector3 lastMovePos = Vector3.zero;
    [NonSerialized]
    public Vector3 lastSendDirection = Vector3.zero;

    /// <summary>
    /// Scratch collections for AIChooseSkill, cleared and refilled on each call. groupids ends up
    /// referencing the table's own list.
    /// </summary>
    private Int32[] groupids = new Int32[5];
    private List<ModelMethodGroup> canRandSkillGroups = new List<ModelMethodGroup>();
    private List<ModelMethodGroup> canRandNormalAttackGroups = new List<ModelMethodGroup>();
    #endregion

    #region Related To Shadow
    /// <summary>
    /// Network view of the character: position, move direction and facing. Adjust writes it from
    /// server data, UpdateNetAsynOtherPlayer moves other players toward it, and ResetShadow copies
    /// the local transform back into it.
    /// </summary>
    [NonSerialized]
    public ChaShadow shadow = new ChaShadow();
    /// <summary>
    /// True after an Adjust with oldFrame 0. UpdateNetAsynOtherPlayer then treats the character as
    /// stopped.
    /// </summary>
    [NonSerialized]
    public Boolean bStoped = true;                              // 停止移动标志
    #endregion
    #region --主角相关--

    /// <summary>
    /// Cached transform behind transCached, filled on first access or by AIInit.
    /// </summary>
    [NonSerialized]
    private Transform m_transCached;
    [NonSerialized]
    public Boolean bMainPlayer;
    [NonSerialized]
    public Boolean IsMoving = false;

    public static Int32 CurLine = 0;                 // 分线
    public static Int32 CurLineUniqueID = 0;         // 唯一ID
    public static Int32 LineMax = 3;                 // 分线上限
    public static Int64 PlayerScnID = 0;             // 玩家切换到的场景ID

    /// <summary>
    /// Server time base used by CurrentTime, which returns milliseconds.
    /// </summary>
    public static UInt32 timesvr = 0;
    public static double frame = 0;
    public static float timebase = 0;
    public static Int32 CurLogicServerID = 0;

    /// <summary>
    /// Next Time.time at which CheckStuck does its work, so the check runs at most once per second.
    /// </summary>
    [NonSerialized]
    private Single timeCheckStuck = 0.0f;          // 移动卡顿检测时间
    [NonSerialized]
    private Vector3 lastCheckPos = Vector3.zero;   // 上次卡顿检测时位置
    [NonSerialized]
    private Boolean bSpeedSlow = false;
    /// <summary>
    /// While true, MoveDirection sets the position directly instead of using the controller. Adjust
    /// with oldFrame -1 and CheckStuck set it, and ResetStuck clears it 1 second later through
    /// Invoke.
    /// </summary>
    [NonSerialized]
    private Boolean bStuck = false;
    /// <summary>
    /// Until this time a stopped other player may keep its run state. Adjust sets it to the current
    /// time plus 1 second.
    /// </summary>
    [NonSerialized]
    private Single stopTime = 0.0f;
    #endregion

    #region ClientCI
    [NonSerialized]
    private ClientCI clientCI;
    #endregion
    #region ChaState
    /// <summary>
    /// Holds one flag operation per RoleFlagType. Awake disposes any old manager and makes a new
    /// one, so flags start fresh on reuse, and CleanUp disposes it.
    /// </summary>
    [NonSerialized]
    public ChaStateFlagManager chaStateFlagManager;
    #endregion

    #region Misc Data
    /// <summary>
    /// Decides which characters can block forced motion in FitForceMoveByCollider.
    /// </summary>
    [NonSerialized]
    private Enemy_Filter enemyFilter = new Enemy_Filter();
    [NonSerialized]
    Boolean bIsCanSelect = true;
    /// <summary>
    /// False after OnDestroy. The custom == operator then reports this instance as equal to null.
    /// </summary>
    [NonSerialized]
    public Boolean bIsInUse = true;
    private Int32[] methodGroupIDs = new Int32[5];
    [NonSerialized]
    private String m_Name = String.Empty;
    [NonSerialized]
    public String Title_ = String.Empty;
    public Int32 defaultWeaponVisualID;
    public Boolean bCanNoUseShadow = false;

    const Single HuiXinTreshold = 0.5f;
    /// <summary>
    /// Lower and upper bounds of the crit damage multiplier in CaculateSkillDamage.
    /// </summary>
    const Single MinCritHitAddition = 1.0f;
    const Single MaxCritHitAddition = 4.0f;
	/// <summary>
	/// Highest combo count for which CaculateSkillDamage looks up a combo bonus.
	/// </summary>
	const int MAX_DOUBLE_COMBO_NUM = 999;
	/// <summary>
	/// Diminishing steps for a damage reduction percent. Each row is (tier size, factor), and
	/// DerateDamageCentDecrease uses the rows in order: tiers of 100, 200, 300 and 400 points count
	/// at 1.0, 0.8, 0.6 and 0.4.
	/// </summary>
	static readonly float[,] g_DamageCentDecrease = { {100, 1.0f }, {200, 0.8f}, {300, 0.6f}, {400, 0.4f}};
    /// <summary>
    /// Attribute values indexed by CharAtb; InitAtb sizes the array to ChgAtb_Count.
    /// </summary>
    private Int32[] iAtb;
    #endregion

    #region Group
    [NonSerialized]
    Int32 m_iGroup;
    [NonSerialized]
    ClientChaTongInfo m_tongInfo=null;
    [NonSerialized]
    Int32 m_PKMode;
    [NonSerialized]
    Int32 m_GroupID;
    /// <summary>
    /// Camp value. IsEnemyNPC, IsNeutralNPC, IsInFightingNPC and IsTongLingShiNPC read its range,
    /// and IsEnemy treats unequal values as hostile. Setting a neutral value stops the AI.
    /// </summary>
    public Int32 GetGroup 
    {
        get
        {
            return m_iGroup;
        }
		set
		{
			m_iGroup = value;
			if (IsNeutralNPC())
			{
				isDoingAI = false;
			}
		}
    }
    /// <summary>
    /// Created on first read, so callers get an object and IsClientEnemy can compare tong ids
    /// directly. ClearDataForReuse drops it, so the next read makes a fresh one.
    /// </summary>
    public ClientChaTongInfo TongInfo
    {
        get
        {
            if (m_tongInfo == null)
            {
                m_tongInfo = new ClientChaTongInfo();
            }
            return m_tongInfo;
        }
    }
    public Int32 GetPKMode 
    {
        get
        {
            return m_PKMode;
        }
        set
        {
            m_PKMode = value;
        }
    }
    public Int32 GetGroupID
    {
        get
        {
            return m_GroupID;
        }
        set
        {
            m_GroupID = value;
        }
    }
    private Int32 monsterUID = -1;
    public Int32 MonsterUID 
    {
        get
        {
            return monsterUID;
        }
        set
        {
            monsterUID = value;
        }
    }
    #endregion

    #region Awake

    /// <summary>
    /// Runs on creation and again through InitClientChaForReUse. Managers are created only when
    /// missing, while the flag manager, attribute array, AI data and partner links are reset on
    /// each call.
    /// </summary>
    override public void Awake()
    {
        objType = GlobalDefine.ObjType.OBJTYPE_CHA;

        // A new node on each call, so reuse starts with a node that is not linked into any list.
        visibleListNode = new LinkedListNode<ClientCha>(this);
        childCachedTransform = new Dictionary<String, Transform>();

        if (castManager == null)
        {
            castManager = new CastManager(this);
        }

        if (buffManager == null)
        {
            buffManager = new BuffManager(this);
        }

        if (speechBubbleManager == null)
        {
            speechBubbleManager = new SpeechBubbleManager(this);
        }

        if (mPathFinder == null)
        {
            mPathFinder = new PathFinder();
            mPathFinder.Init(this);
        }

        // Disposed and rebuilt rather than kept, so flag states from a previous use are gone
        // before InitAtb and AIInit run.
        if (chaStateFlagManager != null)
        {
            chaStateFlagManager.Dispose();
            chaStateFlagManager = null;
        }
        chaStateFlagManager = ChaStateFlagManager.CreateChaStateFlagManager();

        // Clears the attribute array in place when it already exists.
        InitAtb();
        AIInit();

        // A reused object keeps its state manager; Start drives it back to IDLE.
        if (stateManager == null)
        {
            stateManager = new StateManager(this, GlobalDefine.RoleState.STATE_IDLE);
        }
        TitleStyle = 0;
        NameStyle = 0;
        isFakePlayer = false;
        myPartner = null;
        myOwner = null;
        clientDestroyType = GlobalDefine.ObjDestroyType.ObjDestroyType_Invalid;
        LastStopRunTime = Time.time;
    }

    /// <summary>
    /// Restores the declared defaults of stats, targets, forced motion, float, combat flags and
    /// shake for a pooled object. Managers, player flags and visibility fields are left to Awake
    /// and the caller.
    /// </summary>
    public void ClearDataForReuse()
    {
        clientChaRelationType = 0;
        controller=null;
        // state
        chaSpeed = 6.0f;
        chaRotationVel = 1500.0f;
        maxHitPoint = 1600.0f;
        hitPoint = 1600.0f;
        maxManaPoint = 500.0f;
        manaPoint = 500.0f;
        maxRagePoint = 9999.0f;
        ragePoint = 0.0f;
        maxPZPoint = 100.0f;
        pzPoint = 0.0f;
        chaLevel = 0;
        vipLevel = 0;
        RadomActionTime = 0;
        RadomCoolDown = 0;
        atbSin = 0;
        stateBeforeInit = GlobalDefine.RoleState.STATE_IDLE;
        stateTimeBeforeInit = 0;
        LastStopRunTime = 0;

        //group
        m_iGroup = 0;
        // Dropping the tong info lets TongInfo build a fresh one on next access.
        m_tongInfo = null;
        m_PKMode = 0;
        m_GroupID = 0;


        clientCI = null;
        defPoint = 5.0f;
        chaRotation = Quaternion.identity;
        isClickNpc = false;
        targetObjID = -1;
        targetNpcID = -1;
        targetNPC = null;
        chaDefBreaked = false;
        enableForceMove = true;
        isCreateDead = false;
        isDie = false;
        lockFrameTime = 0.0f;
        // A new parameter object clears any leftover speed, time and priority level at once.
        forceMoveParam = new ForceMoveParameter();
        forceMoving = false;
        chaForceMoveHeight = 0.0f;
        floatVelocity = 0.0f;
        floatUpTime = 0.0f;
        floatDownTime = 0.0f;
        playedFloatStayAnim = false;
        playedFloatDownAnim = false;
        chaFloatTrueHeight = 0.0f;
        chaFloatHeight = 0.0f;

        actToPlay = GlobalDefine.PlayActType.PlayAct_Invalid;
        poseAnimName = String.Empty;
        isDef = false;
        defLoopEffectGlobalID = 0;

        attackCha = null;
        attackDef = false;
        attackBreakDef = false;
        attackCrit = false;
        attackDoubleHit = false;
        beHitFrontTime = 0.0f;
        groundTime = 0.0f;
        moveDir = Vector3.zero;
        lastFramePosition = Vector3.zero;
        targetChaID = 0;
        monsterUID = -1;
        comboHitTime = 0.0f;
        comboHitNum = 0;
        bePZComboHitNum = 0;
        beHitAudioID = 0;
        chaCollisionRaduis = 1;

        collisionShakeCurrTime = 0.0f;
        collisionShakeTotalTime = 0.0f;
        collisionShakeDirection = Vector3.zero;
        collisionShakeOffset = Vector3.zero;

        charID = 1;

        chaProfession = 0;
        chaSex = 0;
        curLine_mainPlayer = -1;
        lineMax_mainPlayer = -1;

        isFakePlayer = false;

        isDeadFloating = false;
        clientDestroyType = GlobalDefine.ObjDestroyType.ObjDestroyType_Invalid;
        bIsCanSelect = true;
        bIsDeadFloat = false;
        bIsDeadBreakUp = false;
        bIsBoss = false;
    }

    #endregion

    #region Start
    /// <summary>
    /// Puts the state machine into IDLE, builds head info, keeps the main player's animation
    /// running off screen, and snaps the character to the shadow position.
    /// </summary>
    public void Start()
    {
        if (stateManager != null)
        {
            stateManager.ChangeState(GlobalDefine.RoleState.STATE_IDLE, 0, false);
        }
        

        InitHeadInfo();

        // AlwaysAnimate stops Unity from culling the main player's animation when it is off
        // screen.
        if (IsMainPlayer())
        {
            if ((visualManager != null) && (visualManager.animController != null))
            {
                visualManager.animController.SetAnimationCullType(AnimationCullingType.AlwaysAnimate);
            }
        }

        // AIInit sets shadow.pos to the transform position, so on a fresh start this snaps the
        // character in place. During forced motion the position is left to UpdateForceMove.
        if (!IsForceMoving())
        {
            SetPositionPELRERA(shadow.pos.x, shadow.pos.z);
        }
    }
    #endregion

    /// <summary>
    /// True when fewer than notMoveTime seconds have passed since LastStopRunTime. With
    /// LastStopRunTime 10, Time.time 11 and notMoveTime 2, the elapsed 1 is less than 2, so the
    /// result is true.
    /// </summary>
    public Boolean IsPlayerMove(Single notMoveTime)
    {
        if (notMoveTime > (Time.time - LastStopRunTime))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Reinitialises a pooled character by running Awake and then Start. Start needs the state
    /// manager that Awake creates, so the order matters.
    /// </summary>
    public void InitClientChaForReUse()
    {
        Awake();
        Start();
    }

    /// <summary>
    /// The mount manager is created only on request; IsOnMount and GetRotationVel treat a null
    /// manager as not mounted.
    /// </summary>
    public void InitMountManager()
    {
        if (mountManager == null)
        {
            mountManager = new MountMng(this);
        }
    }

    /// <summary>
    /// Sets the starting state. STATE_INVALID becomes IDLE, IDLE is entered first, and then the
    /// requested state is entered for stateTime seconds with the last argument true.
    /// </summary>
    public void InitStateManager(GlobalDefine.RoleState stateType, Single stateTime = 0.0f)
    {
        if (stateManager == null)
        {
            stateManager = new StateManager(this, GlobalDefine.RoleState.STATE_IDLE);
        }

        if (stateType == GlobalDefine.RoleState.STATE_INVALID)
        {
            stateType = GlobalDefine.RoleState.STATE_IDLE;
        }

        stateManager.ChangeState(GlobalDefine.RoleState.STATE_IDLE, 0.0f, false);
        stateManager.ChangeState(stateType, stateTime, true);
    }
    /// <summary>
    /// Reads the current lag from GameTimer and passes it to the Lua GetWifiInfo handler.
    /// </summary>
    public void SetMainPlayerNetSpeed()
    {
        NetSpeed = TSingleton<GameTimer>.instance.GetLag();
        LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "ExpLogic", null, "GetWifiInfo",
            NetSpeed);
    }
    #region --主角相关--
    public void SetIsPlayer(bool _bo)
    {
        if (_bo)
        {
            bPlayer = true;
        }
        else
        {
            bPlayer = false;
        }
    }
    #endregion

    #region 头顶信息
    /// <summary>
    /// Replaces the head info holder. It returns with no holder when the scene is not running (no
    /// active scene, or RunningScene -1 or 0), when the role attribute row is missing, or when the
    /// model's HeadInfoHeight lies outside -10 to 10.
    /// </summary>
    public void CreateHeadInfo()
    {
        if (headInfoHodler != null)
        {
            headInfoHodler.ReleaseHeadInfo();
            headInfoHodler = null;
        }
        

        // 如果建筑没有加载完成，不要显示角色头顶名字和头顶血条
        if (GameManager.gameManager.ActiveScene == null || GameManager.gameManager.RunningScene == -1 || GameManager.gameManager.RunningScene == 0)
        {
            return;
        }

        Tab_RoleAttr tabRoleAttr = TableManager.GetRoleAttrByID(objAttrID, 0);
        if (tabRoleAttr == null)
        {
            return;
        }

        Tab_RoleModel tabRoleModel = TableManager.GetRoleModelByID(tabRoleAttr.ModelId, 0);
        if (tabRoleModel != null)
        {
            if (tabRoleModel.HeadInfoHeight < -10.0f || tabRoleModel.HeadInfoHeight > 10.0f)
            {
                return;
            }
        }
		
		// Built only after every check has passed; after any early return headInfoHodler stays
		// null.
		headInfoHodler = new UIHeadInfoHolder();
        headInfoHodler.CreateHeadInfo(gameObject, this);
    }

    /// <summary>
    /// Fills in the table title and style for non-players, then refreshes the head info height and
    /// name board. Nothing happens without a holder.
    /// </summary>
    public void InitHeadInfo()
    {
        if (headInfoHodler != null)
        {
            if (!IsPlayer())
            {
                Tab_RoleAttr tabRoleAttr = TableManager.GetRoleAttrByID(objAttrID, 0);
                if (tabRoleAttr != null)
                {
                    // A title already present is kept; only an empty title is taken from the
                    // table.
                    if (Title.Length == 0)
                    {
                        Title = tabRoleAttr.Title;
                    }
                    if (tabRoleAttr.TitleFont > 0)
                    {
                        TitleStyle = tabRoleAttr.TitleFont;
                    }

                    if ((tabRoleAttr.OverHeadMark != null) && (tabRoleAttr.OverHeadMark.Length > 0))
                    {
                        headInfoHodler.RefreshOverHeadMark();
                    }		
                }
            }
            // 设置头顶信息的高度
            headInfoHodler.UpdateHeadAttachDeltHeight(0f);
            headInfoHodler.RefreshClientChaNameBoard();
        }
    }


    /// <summary>
    /// When one side is the main player, shows the blood bar of the other side. Hits between two
    /// characters that are not the main player show nothing here.
    /// </summary>
    public void CheckIsNeedShowBlood(ClientCha clientCha)
    {
		// Hits on itself are skipped.
		if(clientCha.objID == objID)
		{
			return;
		}
        if (IsMainPlayer())
        {
            if (clientCha != null && clientCha.headInfoHodler != null)
            {
                clientCha.headInfoHodler.RefreshBlood(true);
            }
        }
        else if (clientCha.IsMainPlayer())
        {
            if (headInfoHodler != null)
            {
                headInfoHodler.RefreshBlood(true);
            }
        }
    }

    /// <summary>
    /// Client-side variant. Besides the blood bar, it points the target frame at the non-main
    /// character when that role's ShowFace is 1 or more; when the main player is the one acting,
    /// this happens only if that character is already its target.
    /// </summary>
    public void CheckIsNeedShowBlood_Client(ClientCha clientCha)
    {
        if (IsMainPlayer())
        {
            if (clientCha != null && clientCha.headInfoHodler != null)
            {
                clientCha.headInfoHodler.RefreshBlood(true);
            }

            Tab_RoleAttr tabRoleAttr = TableManager.GetRoleAttrByID(clientCha.objAttrID, 0);
            if (tabRoleAttr != null && tabRoleAttr.ShowFace >= 1 && GetTargetCha() == clientCha)
            {
                GameManager.gameManager.ActiveScene.TargetFrameLogic.ChangeTarget(clientCha);
            }
        }
        else if (clientCha.IsMainPlayer())
        {
            if (headInfoHodler != null)
            {
                headInfoHodler.RefreshBlood(true);
            }

            Tab_RoleAttr selfRoleAttr = TableManager.GetRoleAttrByID(objAttrID, 0);
            if (selfRoleAttr != null && selfRoleAttr.ShowFace >= 1)
            {
                GameManager.gameManager.ActiveScene.TargetFrameLogic.ChangeTarget(this);
            }
        }
    }
    #endregion

    #region --CollisionShake--
    /// <summary>
    /// 设置碰撞震动
    /// </summary>
    /// <param name="shakeDirection">震动方向</param>
    /// <param name="shakeTime">震动时间</param>
    public void SetCollisionShake(Vector3 shakeDirection, Single shakeTime)
    {
        // Characters without the SHAKE flag ignore the request. Each call restarts the shake
        // rather than adding to one already in progress.
        if (IsEnbleFlag(GlobalDefine.RoleFlagType.SHAKE) == false)
        {
            return;
        }


        collisionShakeCurrTime = shakeTime;
        collisionShakeTotalTime = shakeTime;
        collisionShakeDirection = shakeDirection;
        collisionShakeOffset = Vector3.zero;

    }
    #endregion

    #region --charID--

    public void SetcharID(Int64 charid)
    {
        charID = charid;
    }
    public Int64 GetcharID()
    {
        return charID;
    }

    public String GetClientCharIDForLua()
    {
        return charID.ToString();
    }

    #endregion

    #region --Lock Frame--

    /// <summary>
    /// Only positive times take effect. A new lock replaces any time still remaining rather than
    /// adding to it, and the animation controller and current method receive the same value.
    /// </summary>
    public void SetLockFrameTime(Single lockTime)
    {
        if (lockTime > 0f)
        {
            lockFrameTime = lockTime;

            if (animationController)
            {
                animationController.SetLockFrameTime(lockTime);
            }

			if(currMethod != null)
			{
            	currMethod.SetLockFrameTime(lockTime);
			}
        }
    }
    #endregion

    #region --Use Skill--
    /// <summary>
    /// Linear search of the role's method group list, keyed by objModelID. A missing row or an
    /// empty list gives false.
    /// </summary>
    public bool IsMyMethodGroup(Int32 methodGroupID)
    {
        Tab_RoleMethodGroup tabRoleMethodGroup = TableManager.GetRoleMethodGroupByID(objModelID, 0);
        if (tabRoleMethodGroup == null)
        {
            return false;
        }

        if (tabRoleMethodGroup.MethodGroupIDList.Length == 0)
        {
            return false;
        }

        foreach (Int32 mGroupId in tabRoleMethodGroup.MethodGroupIDList)
        {
            if (mGroupId == methodGroupID)
            {
                return true;
            }
        }
        return false;
    }
    //怪物 / NPC 是否在坐骑上
    public bool IsOnMount()
    {
        if (mountManager!=null)
        {
            return mountManager.isOnMount;
        }
        else
        {
            return false;
        }
        
    }

    /// <summary>
    /// Checks only that the skill is learned and that there is enough mana. In LocalTest mode, or
    /// without ClientCI, the learned check is skipped and the cost is read at level 0.
    /// </summary>
    public bool IsUseSkillManaPointOk(Int32 methodGroupID)
    {
        ModelMethodGroup mMethodGroup = GameManager.gameManager.MethodManager.GetModelMethodGroupByID(methodGroupID);
        if (mMethodGroup == null)
        {
            return false;
        }

        Int32 iCurSkillLevel = 0;
        if (GameManager.gameManager.ClientNetType != GlobalDefine.ClientNetConnectType.LocalTest && GetClientCI() != null)
        {
            
            if (!GetClientCI().SkillManager.IsSkillLearn((Int16)mMethodGroup.playerSkillID))
            {
                return false;
            }
            iCurSkillLevel = (Int32)GetClientCI().SkillManager.GetSkillLevel((Int16)mMethodGroup.playerSkillID);
        }

        if (manaPoint < mMethodGroup.GetMethodGroupManaCost(iCurSkillLevel))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Checks run in order: the group exists and belongs to this role, the current method does not
    /// block it, the caster is alive, the skill is learned with enough mana and rage, the cooldown
    /// is over, and the state machine and USESKILL flag allow it. AIChooseSkill passes
    /// ignoreSkillInterrupt as true to skip the blocking check.
    /// </summary>
    public bool CanUseSkill(Int32 methodGroupID, Boolean ignoreSkillInterrupt = false)
    {
        //1: 获得以及Methodgroup model 信息
        ModelMethodGroup mMethodGroup = GameManager.gameManager.MethodManager.GetModelMethodGroupByID(methodGroupID);
        if (mMethodGroup == null)
        {
            return false;
        }

        //2: 自己的methodgroup
        if (!IsMyMethodGroup(methodGroupID))
        {
            return false;
        }

        //3 :是否被打断
        if (!ignoreSkillInterrupt)
        {
            // An ordinary skill is blocked by any running method that cannot be broken by hand. A
            // forcing or breaking skill is blocked only when that method belongs to the same group
            // or is marked as not breakable by other skills.
            if (mMethodGroup.forceUseSkill == false && mMethodGroup.breakOtherSkill == false)
            {
                if (currMethod != null)
                {
                    if (currMethod.canManualBreak == false)
                    {
                        return false;
                    }
                }
            }
            else
            {
                if (currMethod != null)
                {
                    if (currMethod.canManualBreak == false)
                    {
                        if (currMethod.ownerGroup.methodGroupModel.methodGroupID == methodGroupID ||
                            currMethod.ownerGroup.methodGroupModel.canNotBreakByOtherSkill)
                        {
                            return false;
                        }
                    }
                }
            }
        }

        //4: 角色自己是否死了
        if (IsDie())
        {
            return false;
        }

        //5: 角色的能量值是否充足
        Int32 iCurSkillLevel = 0;
        // Same learned and level rule as in IsUseSkillManaPointOk.
        if (GameManager.gameManager.ClientNetType != GlobalDefine.ClientNetConnectType.LocalTest && GetClientCI() != null)
        {
            
            if (!GetClientCI().SkillManager.IsSkillLearn((Int16)mMethodGroup.playerSkillID))
            {
                return false;
            }
            iCurSkillLevel = (Int32)(GetClientCI().SkillManager.GetSkillLevel((Int16)mMethodGroup.playerSkillID));
        }

        if (manaPoint < mMethodGroup.GetMethodGroupManaCost(iCurSkillLevel))
        {
            return false;
        }
        if (ragePoint < mMethodGroup.ragePointCost)
        {
            return false;
        }

        //6: 技能冷却时间
        if (GetClientCI() != null)
        {
            // The cooldown is looked up by the group's coolDownIndex.
            if (GetClientCI().SkillManager.GetCoolDown(mMethodGroup.coolDownIndex) > 0)
            {
                return false;
            }
        }

        //7: 角色状态
        if (stateManager == null)
        {
            return false;
        }

        // Force-use skills skip the state machine and USESKILL flag checks.
        if (!mMethodGroup.forceUseSkill)//需求改为技能可以强制使用
        {
            if (!stateManager.CanChangeState(GlobalDefine.RoleState.STATE_SKILL))
            {
                return false;
            }

            if (!IsEnbleFlag(GlobalDefine.RoleFlagType.USESKILL))
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Sends the main player's position, facing, move direction and move status. Coordinates are
    /// sent as unsigned hundredths of a unit, the facing as eulerAngles.y degrees times 100, and
    /// the direction as a unit vector times 10000.
    /// </summary>
    public void SendChaMove(Vector3 position, Quaternion rotation, PathFinder.MoveStatus moveStatus,
                            Vector3 moveDirection, Int32 frame = -1)
    {
        if (!IsMainPlayer())
        {
            Debug.LogError("Only MainPlayer Can Do This!");
            return;
        }


        // While ClientCI.bWaitingServerPosition is set, sends are dropped.
        if (ClientCI.bWaitingServerPosition)
        {
            return;                 // 等待server消息的过程中不允许同步移动
        }

        Single charangle = rotation.eulerAngles.y;
        CG_Client_Obj_Move pkt = (CG_Client_Obj_Move)PacketDistributed.CreatePacket(MessageID.PACKET_CG_CLIENT_OBJ_MOVE);
        // Truncation to hundredths: an x of 12.345 becomes 1234, which decodes back to 12.34.
        pkt.Posx = (UInt32)(position.x * 100.0f);
        pkt.Posz = (UInt32)(position.z * 100.0f);
        float bknPosx = ((float)pkt.Posx) / 100.0f;
        float bknPosz = ((float)pkt.Posz) / 100.0f;
        Vector3 realPoint = new Vector3(bknPosx, 0, bknPosz);
        Vector3 hitPoint;
        // When truncation moved the point, the decoded point is checked against walkable ground.
        // If it is blocked, or the walkable test lands elsewhere, both coordinates are raised by
        // one hundredth.
        if (realPoint.x != position.x || realPoint.z != position.z)
        {
            if (!PathFinder.GetWalkablePos(position, realPoint, out hitPoint)
                || realPoint.x != hitPoint.x || realPoint.z != hitPoint.z)
            {
                pkt.Posx += 1;
                pkt.Posz += 1;
            }
        }

        pkt.FDirRad = (UInt32)(charangle * 100.0f);
        if (moveDirection != Vector3.zero)
        {
            // A zero move direction leaves Dx and Dy at the packet's defaults.
            pkt.Dx = (Int32)(moveDirection.normalized.x * 10000.0f);
            pkt.Dy = (Int32)(moveDirection.normalized.z * 10000.0f);
        }

        // A frame of -1 leaves the packet's frame field unset.
        if (frame != -1)
        {
            pkt.Frame = (UInt32)frame;
        }

        pkt.MoveType = (byte)moveStatus;
        pkt.SendPacket();
    }

    // main player used for sending skill
    public Boolean BreakCurMethod()
    {
        if (currMethod == null)
        {
            return false;
        }

        currMethod.BreakMethod(true, true, true);
        return true;
    }

    /// <summary>
    /// Runs a skill locally. It fires the cast event, stops movement and sets the cooldown, then
    /// turns to skillDirection between an IDLE and a SKILL state change. It then continues the
    /// current method group or takes a new one from the pool, breaks the old method and starts the
    /// new one. It returns false when the model is hidden or any step fails.
    /// </summary>
    public Boolean UseSkill(Int32 methodGroupID, Quaternion skillDirection, Int32 methodTargetID = 0, 
                            Int32 methodIndex = -1)
    {
        if (GetIsModelShow() == false)
        {
            return false;
        }

        if (stateManager == null)
        {
            return false;
        }

        if (castManager != null)
        {
            castManager.OnEvent(GlobalDefine.EventType.EVENT_TYPE_USESKILL);
        }

        if (IsMainPlayer())
        {
            if (LuaManager.GetInstance() != null)
            {
                LuaManager.GetInstance().CallFunction("MissionManager.StopAllCoroutine");
            }
        }

        // Only characters other than the main player stop path adjustment; StopRun then runs for
        // everyone.
        if (!IsMainPlayer())
        {
            PathFinderIns.StopAdjusting();
        }
        StopRun();

        ModelMethodGroup mMethodGroup = GameManager.gameManager.MethodManager.GetModelMethodGroupByID(methodGroupID);
        if (mMethodGroup == null)
        {
            return false;
        }

        //1 按照使用的TypeGroup的配置设置cooldown
        if (GetClientCI() != null)
        {
            // For the cooldown, the level defaults to 1 when the skill is not learned.
            Int32 iCurSkillLevel = 1;
            if (GetClientCI() != null && GetClientCI().SkillManager.IsSkillLearn((Int16)mMethodGroup.playerSkillID))
            {
                iCurSkillLevel = (Int32)(GetClientCI().SkillManager.GetSkillLevel((Int16)mMethodGroup.playerSkillID));
            }
            GetClientCI().SkillManager.SetCoolDown(mMethodGroup.coolDownIndex,
                                                   mMethodGroup.GetMethodGroupCoolDown(iCurSkillLevel));
        }

        //3 : 改变角色状态
        if (!stateManager.ChangeState(GlobalDefine.RoleState.STATE_IDLE, 0f, true))
        {
            return false;
        }
        // Facing is applied after the IDLE change and before the SKILL change, with force set so a
        // character without the ROTATION flag still turns, and the shadow facing is synced.
        SetChaRotation(skillDirection, false, true);
        ResetShadowRotation();

        if (!stateManager.ChangeState(GlobalDefine.RoleState.STATE_SKILL, 0f, false))
        {
            return false;
        }

        Boolean currPlaySkillFromChaState = false;

        // 设置这个skillgroup(可能是对之前的方法的修改)         
        MethodMainGroup mMethodMainGroup = null;
        // Reusing the same group continues a skill chain instead of restarting it.
        if (currMethod != null && currMethod.ownerGroup != null && currMethod.ownerGroup.methodGroupModel != null 
            && currMethod.ownerGroup.methodGroupModel.methodGroupID == methodGroupID)
        {
            mMethodMainGroup = currMethod.ownerGroup;
            currPlaySkillFromChaState = true;
        }
        else if (Singleton<SceneMng>.GetInstance() != null)
        {
            // A new group comes from the scene's pool; if its init fails below, Vanish hands it
            // back.
            mMethodMainGroup = Singleton<SceneMng>.GetInstance().methodGroupPool.New();
        }
        if (mMethodMainGroup == null)
        {
            return false;
        }

        if (!mMethodMainGroup.InitMethodMainGroup(methodGroupID, this, methodTargetID, GameManager.gameManager.MethodManager))
        {
            mMethodMainGroup.Vanish();
            return false;
        }

        //1: 打断之前的方法
        if (currMethod != null)
        {
            // The second argument is false when the same group continues and true when a different
            // group replaces it.
            currMethod.BreakMethod(true, !currPlaySkillFromChaState, false);
        }

        //2: 开始执行新的方法
        Boolean retValue = false;
        // With no explicit index, a continued chain without autoPlaySkill moves to its next method
        // and falls back to method 0 when no next method starts. Otherwise method 0 starts.
        if (methodIndex < 0)
        {
            if (currPlaySkillFromChaState && !mMethodMainGroup.methodGroupModel.autoPlaySkill)
            {
                retValue = mMethodMainGroup.StartNextMethod();
                if (!retValue)
                {
                    retValue = mMethodMainGroup.UseSkill(this, 0, false);
                }
            }
            else
            {
                retValue = mMethodMainGroup.UseSkill(this, 0, false);
            }
        }
        else
        {
            retValue = mMethodMainGroup.UseSkill(this, methodIndex, false);
        }

        // Outside online mode, the client deducts the skill's costs itself.
        if (GameManager.gameManager.ClientNetType != GlobalDefine.ClientNetConnectType.OnLine)
        {
            mMethodMainGroup.ChangeCostAtb_Client(this);
        }
        return retValue;
    }

    #endregion

    #region --Access Method --
    /// <summary>
    /// Returns -1 when the role row is missing, its list is empty, or index lies outside the list.
    /// methodGroupIDs is replaced by the table's array on the way.
    /// </summary>
    public Int32 GetMethodGroupIDByIndex(Int32 index)
    {
        Tab_RoleMethodGroup tabRoleMethodGroup = TableManager.GetRoleMethodGroupByID(objModelID, 0);
        if (tabRoleMethodGroup == null)
        {
            return -1;
        }

        methodGroupIDs = tabRoleMethodGroup.MethodGroupIDList;

        // 如果methodGroupIDs无效
        if (methodGroupIDs.Length == 0)
        {
            return -1;
        }

        // 如果index无效
        if ((index < 0) || (index >= methodGroupIDs.Length))
        {
            return -1;
        }

        return methodGroupIDs[index];
    }

    /// <summary>
    /// skill目标是0时client判断是否有enermy
    /// </summary>
    public Boolean SendSkill(Int32 methodGroupID, Vector3 skillDirection, UInt32 targetObjID = 0, 
                             Int32 methodIndex = -1)
    {
        //1: 判断能否使用技能
        if (!CanUseSkill(methodGroupID))
        {
            return false;
        }

        // Characters under escort or YOUJIE cannot send skills. Online, the request goes to the
        // server and true is returned without running the skill locally. LocalTest and the other
        // offline modes call UseSkill directly.
        if (IsEnbleFlag(GlobalDefine.RoleFlagType.ESCORT) || IsEnbleFlag(GlobalDefine.RoleFlagType.YOUJIE))
        {
            return false;
        }

        //2: 是否使用C/S架构
        if (GameManager.gameManager.ClientNetType == GlobalDefine.ClientNetConnectType.OnLine)
        {
            // 在角色使用技能之后给Server发送请求
            if (stateManager != null)
            {
                // Short prepare state of 0.5 seconds while the request is pending.
                stateManager.ChangeState(GlobalDefine.RoleState.STATE_PREPARE_SKILL, 0.5f, false);
            }

            // The current position is sent first, as a JoyStickMove with frame 0, ahead of the
            // skill request.
            SendChaMove(transform.position, chaRotation, PathFinder.MoveStatus.JoyStickMove, Vector3.zero, 0);

            CG_Use_Skill useSkillRequest = (CG_Use_Skill)PacketDistributed.CreatePacket(MessageID.PACKET_CG_USE_SKILL);
            useSkillRequest.NSkillIndex = (UInt32)methodGroupID;
            // Facing is sent as yaw in radians times 1000, plus 10000. For 90 degrees, 1.5708 rad
            // gives 1570.8 + 10000, which truncates to 11570.
            useSkillRequest.NSkillDirection = (UInt32)((GlobalFunction.IgnoreXZRotation(Quaternion.LookRotation(skillDirection)).eulerAngles.y) * Mathf.Deg2Rad * 1000 + 10000);
            // skill目标ID为0时，client判断是否有enermy
            if (targetObjID <= 0)
            {

                // An empty target is replaced by the current target if it is an enemy, and
                // otherwise by 0.
                targetObjID = (UInt32)GetEnemyTargetChaID();
                
            }
            
            useSkillRequest.WSkillTargetID = targetObjID;
            useSkillRequest.SendPacket ();
        }
        else if (GameManager.gameManager.ClientNetType == GlobalDefine.ClientNetConnectType.LocalTest)
        {
            Int32 targetID = GetEnemyTargetChaID();

            return UseSkill(methodGroupID, GlobalFunction.IgnoreXZRotation(Quaternion.LookRotation(skillDirection)), targetID, methodIndex);
        }
        else
        {
            return UseSkill(methodGroupID, GlobalFunction.IgnoreXZRotation(Quaternion.LookRotation(skillDirection)),
                            GetEnemyTargetChaID(), methodIndex);
        }

        return true;
    }

    #endregion

    #region ChaState
    /// <summary>
    /// A flag counts as enabled when its state is nonzero. Without a manager this returns false and
    /// logs a warning.
    /// </summary>
    public Boolean IsEnbleFlag(GlobalDefine.RoleFlagType type)
    {
        if (chaStateFlagManager == null)
        {
            Debug.LogWarning("IsEnableFlag ChaStateFlagManager is null");
            return false;
        }
        IChaFlagOperation flagOperation = chaStateFlagManager.GetFlagOperationByType(type);
        return flagOperation.GetFlagState() == 0 ? false : true;
    }

    /// <summary>
    /// Raw state value, unlike the yes/no result of IsEnbleFlag; 0 without a manager.
    /// </summary>
    public Int32 GetFlagStateValue(GlobalDefine.RoleFlagType type)
    {
        if (chaStateFlagManager == null)
        {
            Debug.LogWarning("IsEnableFlag ChaStateFlagManager is null");
            return 0;
        }
        IChaFlagOperation flagOperation = chaStateFlagManager.GetFlagOperationByType(type);
        return flagOperation.GetFlagState();
    }
    /// <summary>
    /// Applies an enable or disable to a flag. RefreshCurrentStateByChangeFlag runs only when the
    /// result crosses between zero and nonzero, so calls that leave the on/off state unchanged have
    /// no side effects.
    /// </summary>
    public void EnableFlag(GlobalDefine.RoleFlagType type, Boolean enable)
    {
        if (chaStateFlagManager == null)
        {
            Debug.LogWarning("IsEnableFlag ChaStateFlagManager is null");
            return;
        }
        IChaFlagOperation flagOperation = chaStateFlagManager.GetFlagOperationByType(type);

        Boolean curStateFlag = flagOperation.GetFlagState() == 0 ? false : true;
        Boolean enableResultStatFlag = false;
        if (enable)
        {
            enableResultStatFlag = flagOperation.EnbleFlag() == 0 ? false : true;
        }
        else
        {
            enableResultStatFlag = flagOperation.DisEnbleFlag() == 0 ? false : true;
        }

        if (curStateFlag != enableResultStatFlag)
        {
            RefreshCurrentStateByChangeFlag(type, enableResultStatFlag);
        }

    }

    /// <summary>
    /// Side effects of a flag turning on or off: notices on entering or leaving a safe place, PZ
    /// head info, breaking the current skill, ending forced motion, dismounting, stopping the run,
    /// or breaking a cast. HIDEWEAPON is handled in both directions after the switch.
    /// </summary>
    public void RefreshCurrentStateByChangeFlag(GlobalDefine.RoleFlagType type, Boolean enable)
    {
        if (enable)
        {
            switch (type)
            {
                case GlobalDefine.RoleFlagType.INSAFEPLACE:
                    if (IsMainPlayer())
                    {
                        CentreNoticeLogic.AddNotice(7408);
                    }
                    break;
                case GlobalDefine.RoleFlagType.FSBANGBEHIT:
                    if (headInfoHodler != null)
                    {
                        Int32 enableResultStatFlag = enable ? 1 : 0;
                        headInfoHodler.RefreshFSBangMonsterHeadInfo(enableResultStatFlag);
                    }
                    break;
                default:
                    break;
            }
        }
        else
        {
            switch (type)
            {
                case GlobalDefine.RoleFlagType.USESKILL:
                    if (currMethod != null)
                    {
                        currMethod.BreakMethod(false, true, true);
                    }
                    break;
                case GlobalDefine.RoleFlagType.FSBANGBEHIT:
                    if (headInfoHodler != null)
                    {
                        Int32 enableResultStatFlag = enable ? 1 : 0;
                        headInfoHodler.RefreshFSBangMonsterHeadInfo(enableResultStatFlag);
                    }
                    break;
                case GlobalDefine.RoleFlagType.FORCE_MOVE:
                    {
                        // Zeroing the remaining time makes the next UpdateForceMove end the motion
                        // and call OnForceMoveEnd.
                        forceMoveParam.totalTime = 0.0f;
                    }
                    break;
                case GlobalDefine.RoleFlagType.MOUNT:
                    if (mountManager != null)
                    {
                        if (mountManager.isOnMount)
                        {
                            // Reached only while mounted; mount id 0 is passed.
                            mountManager.MountHorse(0);
                        }
                    }
                    break;
                case GlobalDefine.RoleFlagType.INSAFEPLACE:
                    if (IsMainPlayer())
                    {
                        CentreNoticeLogic.AddNotice(7409);
                    }

                    break;
                case GlobalDefine.RoleFlagType.MOVE:
                    {
                        StopRun();
                    }
                    break;
                case GlobalDefine.RoleFlagType.CANCAST:
                    {
                        if (castManager != null)
                        {
                            castManager.BreakCast(false);
                        }
                    }
                    break;
            }
        }

        // The weapon is hidden while the flag is on and shown again when it turns off.
        if (type == GlobalDefine.RoleFlagType.HIDEWEAPON)
        {
            if (visualManager)
            {
                visualManager.EnableEquipVisual(GlobalDefine.EquipVisual.EQUIPVISUAL_WEAPON, !enable); 
            }
        }
    }
    #endregion

    #region --血量相关--

    /// <summary>
    /// The main player refreshes its own bar only when iCurScnID is from 33 to 35. Other characters
    /// refresh their bar and, when they are the current target, the target frame's HP.
    /// </summary>
    public void ShowHitPoint()
    {
        if (IsMainPlayer())
        {
            if (ClientNetMng.GetInstance().clientCI.iCurScnID >= 33 && ClientNetMng.GetInstance().clientCI.iCurScnID <= 35)
            {
                if (headInfoHodler != null)
                {
                    headInfoHodler.RefreshBlood(true);
                }
            }
        }
        else
        {
            if (headInfoHodler != null)
            {
                headInfoHodler.RefreshBlood(false);
            }
            if (GameManager.gameManager.ActiveScene.TargetFrameLogic.IsSameTarget(this))
            {
                GameManager.gameManager.ActiveScene.TargetFrameLogic.ChangeHP((int)hitPoint, (int)maxHitPoint);
            }
        }
    }
    
    /// <summary>
    /// Adds a signed change to HP while damage is globally enabled, clamps the result to
    /// maxHitPoint, and treats anything under 1 as 0 before storing it through SetChaAtb.
    /// </summary>
    public void ChangeHitPoint_Client(Single changeNum)
    {
        if (!GlobalDefine.enableDamage)
        {
            return;
        }

        hitPoint += changeNum;
        if (hitPoint > maxHitPoint)
        {
            hitPoint = maxHitPoint;
        }
        if (hitPoint < 1.0f)
        {
            hitPoint = 0.0f;
        }
        
        // SetChaAtb truncates HP to an integer and writes it back into hitPoint, so 99.7 becomes
        // 99.
        SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_HP, (Int32)hitPoint, true);

        ShowHitPoint();
    }
    #endregion


    #region --蓝量相关--

    /// <summary>
    /// Same clamp and truncation as for HP, so a manaPoint of 0.6 becomes 0.
    /// </summary>
    public void ChangeManaPoint_Client(Single changeNum)
    {
        manaPoint += changeNum;
        if (manaPoint > maxManaPoint)
        {
            manaPoint = maxManaPoint;
        }
        if (manaPoint < 1.0f)
        {
            manaPoint = 0.0f;
        }
        
        SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_MP, (Int32)manaPoint, true);

        ShowManaPoint();
    }


    public void ShowManaPoint()
    {
        if (IsMainPlayer())
        {
        }
    }
    #endregion

    #region --Partner--
    public Boolean IsParter()
    {
        if (myOwner != null)
        {
            return true;
        }
        return false;
    }
    #endregion

    #region --怒气--

    /// <summary>
    /// Same clamp for rage: with maxRagePoint 9999, adding 50 at 9980 stores 9999.
    /// </summary>
    public void ChangeRagePoint_Client(Single changeNum)
    {
        ragePoint += changeNum;
        if (ragePoint > maxRagePoint)
        {
            ragePoint = maxRagePoint;
        }
        if (ragePoint < 1.0f)
        {
            ragePoint = 0.0f;
        }

        SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_Dander, (Int32)ragePoint, true);

        ShowRagePoint();
    }


    public void ShowRagePoint()
    {
        if (IsMainPlayer())
        {
        }
    }

    #region --平罪--

    public void ShowPZPoint()
    {
        if (IsMainPlayer())
        {
            if (PlayerFrameLogic.Instance())
            {
            }
        }
        else
        {
            if (GameManager.gameManager.ActiveScene.TargetFrameLogic.IsSameTarget(this))
            {
                GameManager.gameManager.ActiveScene.TargetFrameLogic.ChangePZ((int)pzPoint, (int)maxPZPoint);
            }
        }
    }

    /// <summary>
    /// PZ changes only while CHANGE_PZ_POINT is enabled. Reaching the maximum turns the bar into a
    /// 5 second PZ buff: with max 100, 90 plus 15 clamps to 100, adds the buff and resets PZ to 0.
    /// </summary>
    public void ChangePZPoint_Client(Single changeNum)
    {
        if (!IsEnbleFlag(GlobalDefine.RoleFlagType.CHANGE_PZ_POINT))
        {
            return;
        }

        pzPoint += changeNum;
        if (pzPoint > maxPZPoint)
        {
            pzPoint = maxPZPoint;
        }
        if (pzPoint < 1.0f)
        {
            pzPoint = 0.0f;
        }

        if (pzPoint >= maxPZPoint)
        {
            // Add PZ BUFF
            Buff addBuff = BuffFactory.CreateBuff(GlobalDefine.BuffType.BUFFTYPE_PZ, this, 5.0f);
            buffManager.AddBuff(addBuff);
            pzPoint = 0;                    // 设定PZ值为0
        }

        ShowPZPoint();
    }
    #endregion

    #endregion

    /// <summary>
    /// Without force, characters lacking the ROTATION flag keep their facing. X and Z tilt are
    /// removed. With immediately, the result goes straight to the transform; otherwise
    /// UpdateChaRotation turns toward it over time.
    /// </summary>
    public void SetChaRotation(Quaternion rotation, Boolean force = false, Boolean immediately = false)
    {
        if (force==false && !IsEnbleFlag(GlobalDefine.RoleFlagType.ROTATION))
        {
            return;
        }

        chaRotation = GlobalFunction.IgnoreXZRotation(rotation);
        if (immediately)
        {
            transform.rotation = chaRotation;
        }
    }
    /// <summary>
    /// Euler form, used with yaw-only angles such as shadow.facedir; no tilt is removed here.
    /// </summary>
    public void SetChaRotation(Vector3 eulerAngle, Boolean force = false, Boolean immediately = false)
    {
        if (force == false && !IsEnbleFlag(GlobalDefine.RoleFlagType.ROTATION))
        {
            return;
        }

        chaRotation = Quaternion.Euler(eulerAngle);
        if (immediately)
        {
            transform.rotation = chaRotation;
        }
    }


    #region --Move *****--

    /// <summary>
    /// Moves one frame in a direction and returns whether the character moved. outdirection
    /// receives the displacement since lastMovePos, or lastFace when the main player is blocked on
    /// both axes.
    /// </summary>
    public Boolean MoveDirection(Vector3 direction, out Vector3 outdirection, Boolean force = false)
    {
        direction = direction.normalized;                         // 归一化移动方向
        outdirection = direction;

        // Facing is set before the MOVE check, so a character that cannot move may still turn.
        SetChaRotation(Quaternion.LookRotation(direction));//将方向作为朝向设置(朝向和移动方向总是同步)

        if (!force && !IsEnbleFlag(GlobalDefine.RoleFlagType.MOVE))
        {
            return false;
        }

        if (castManager != null)
        {
            castManager.OnEvent(GlobalDefine.EventType.EVENT_TYPE_MOVE);
        }

        if (IsMainPlayer())
        {
            if (LuaManager.GetInstance() != null)
            {
                LuaManager.GetInstance().CallFunction("MissionManager.StopAllCoroutine");
            }
        }

        // Step length is GetSpeed times frame time: a speed of 600 over a 0.02 s frame moves 0.12
        // units.
        Single speed = GetSpeed();                                  // 计算移动速度
		Vector3 prePos = transCached.position + direction * speed * Time.deltaTime;    //预定要到的位置

        if (mPathFinder == null)
        {
            return false;
        }

        Vector3 hitPos = prePos;

        if (stateManager != null)
        {
            stateManager.ChangeState(GlobalDefine.RoleState.STATE_RUN, 0.0f, false);
        }
        
		Vector3 preCharacterPos = transCached.position;

        // Stuck characters, auto search and auto path all place the transform directly. Only the
        // main player's manual movement goes through the CharacterController.
        if (bStuck == true)
        {
            transCached.position = prePos;
        }
        else if (IsMainPlayer())
        {
            if (AutoSearchManager.instance != null && AutoSearchManager.instance.isAutoSearching)
            {
                transCached.position = prePos;
            }
            else if (controller != null && !PathFinderIns.IsAutoPath())
            {
                controller.Move(direction * speed * Time.deltaTime);
            }
            else
            {
                transCached.position = prePos;
            }
        }
        else
        {
            transCached.position = prePos;
        }

        // Only the main player's result is checked against walkable ground; other characters keep
        // prePos.
        if (IsMainPlayer())
        {
            Vector3 normalVec = Vector3.zero;
            Boolean hitBlock = false;
            if (PathFinder.GetWalkablePos(preCharacterPos, transCached.position, out hitPos, out normalVec, out hitBlock) == false)
            {
                Vector3 dir = (transCached.position - preCharacterPos);

                // Hit without a block normal: try sliding along X, then along Z. Each axis step is
                // stretched to at least half the full step, so with a 0.1 step and an X part of
                // 0.02, X becomes 0.05.
                if (hitBlock == false)
                {
                    // 直接撞墙

                    //尝试X方向

                    var xVec = new Vector3(dir.x, 0.0f, 0.0f);
                    var zVec = new Vector3(0.0f, 0.0f, dir.z);

                    if (xVec.magnitude < dir.magnitude * 0.5f) //整体压缩面前距离，避免用户感觉一点点就弹回去了
                    {
                        xVec = xVec.normalized * dir.magnitude * 0.5f;
                    }

                    if (PathFinder.GetWalkablePos(preCharacterPos, preCharacterPos + xVec, out hitPos, out normalVec, out hitBlock))
                    {
                        //找到了
                    }
                    else
                    {
                        //尝试Z方向

                        if (zVec.magnitude < dir.magnitude * 0.5f) //整体压缩面前距离，避免用户感觉一点点就弹回去了
                        {
                            zVec = zVec.normalized * dir.magnitude * 0.5f;
                        }

                        if (PathFinder.GetWalkablePos(preCharacterPos, preCharacterPos + zVec, out hitPos, out normalVec, out hitBlock))
                        {
                            //找到了
                        }
                        else
                        {
                            //放弃
                            outdirection = lastFace;
                            // Neither axis is walkable, so the start position is restored and the
                            // move reports failure.
                            transCached.position = preCharacterPos;
                            return false;
                        }
                    }
                }
                else
                {
                    // A block with no normal gives nothing to slide along.
                    if (normalVec == Vector3.zero)
                    {
                        transCached.position = preCharacterPos;
                        return false;
                    }

                    //尝试直接自法线方向移动

                    Vector3 vec = Mathf.Abs(Vector3.Dot(normalVec.normalized, dir)) * normalVec.normalized;
                    // Moves along the block normal by the step's component on it, again stretched
                    // to at least half the step.
                    if (vec.magnitude < dir.magnitude * 0.5f) //整体压缩面前距离，避免用户感觉一点点就弹回去了
                    {
                        vec = vec.normalized * dir.magnitude * 0.5f;
                    }

                    if (PathFinder.GetWalkablePos(preCharacterPos, preCharacterPos + vec, out hitPos))
                    {
                        //找到了
                    }
                    else
                    {
                        //放弃
                        transCached.position = preCharacterPos;
                        return false;
                    }
                }
            }
        }

        // hitPos is prePos for characters other than the main player, and the walkable point for
        // the main player.
        transCached.position = hitPos;
        moveDir = direction;

        outdirection = transCached.position - lastMovePos;
        lastMovePos = transCached.position;


        return true;
    }

    /// <summary>
    /// Moves another player toward its shadow. When the shadow's move direction differs from its
    /// facing by more than 1 degree, the character takes the shadow's facedir. Speed is then scaled
    /// by the cosine of the difference and kept between half and full speed, so 60 degrees halves
    /// it.
    /// </summary>
    public Boolean OtherPlayerMoveDirection(Vector3 direction, out Vector3 outdirection, Boolean force = false)
    {
        direction = direction.normalized;                         // 归一化移动方向
        outdirection = direction;
        if (!force && !IsEnbleFlag(GlobalDefine.RoleFlagType.MOVE))
        {
            return false;
        }

        SetChaRotation(GlobalFunction.IgnoreXZRotation(Quaternion.LookRotation(direction)));//将方向作为朝向设置(朝向和移动方向总是同步)

        // Vector2.Angle gives 0 to 180 degrees from +y. Flipping it for negative x turns it into a
        // 0 to 360 compass angle, so a direction of (-1, 0) reads 270.
        Single shadowDir = shadow.facedir;
        Single currDir = Vector2.Angle(new Vector2(0, 1), shadow.direction);

        if (shadow.direction.x < 0)
        {
            currDir = 360 - currDir;
        }
        Single speed = GetSpeed();                                  // 计算移动速度

        Single diffAngle = Mathf.Abs(shadowDir - currDir);

        if (diffAngle > 1)
        {
            SetChaRotation(new Vector3(0, shadowDir, 0));
            speed = Mathf.Clamp(speed * Mathf.Cos(diffAngle * Mathf.Deg2Rad), speed / 2, speed);
        }

        if (castManager != null)
        {
            castManager.OnEvent(GlobalDefine.EventType.EVENT_TYPE_MOVE);
        }

        Vector3 prePos = transCached.position + direction * (speed * Time.deltaTime);     //预定要到的位置
        if (mPathFinder == null)
        {
            return false;
        }

        if (stateManager != null)
        {
            stateManager.ChangeState(GlobalDefine.RoleState.STATE_RUN, 0.0f, false);
        }

        transCached.position = prePos;
        moveDir = direction;

        outdirection = prePos - lastMovePos;
        lastMovePos = prePos;

        return true;

    }




    /// <summary>
    /// 回来操作是否是自动寻路
    /// </summary>
    public void OnJoyStickReset()
    {
        // Releasing the joystick returns the character to IDLE unless an auto path is running.
        if (!PathFinderIns.IsAutoPath())
        {
            if (stateManager != null)
            {
                stateManager.ChangeState(GlobalDefine.RoleState.STATE_IDLE, 0.0f, false);
            }
        }
    }

    /// <summary>
    /// Asks the server to interact with an NPC. Nothing is sent while the camera is moving or when
    /// the NPC refuses interaction.
    /// </summary>
    public void SendInteractToNpc(int npcObjID)
    {
        ObjPELRERA npc = Singleton<ObjManager>.GetInstance().GetObj<ObjPELRERA>(npcObjID);
        if (npc == null)
        {
            return;
        }

        if (MainCameraControl.Instance().moveCameraStarted)
        {
            return;
        }

        if (!npc.CanInteract())
        {
            return;
        }

        CG_InteractNPC msg = (CG_InteractNPC)PacketDistributed.CreatePacket(MessageID.PACKET_CG_INTERACTNPC);
        msg.WID = npcObjID;
        msg.Msg_Type = 1;
        msg.SendPacket();
    }

    /// <summary>
    /// Server reply to an interaction, and the NPC becomes the target. Talk opens the NPC's dialog
    /// and turns it toward this character when it has talk; Option opens an option dialog when
    /// OptionDialogID is positive.
    /// </summary>
    public void InteractToNpc(int npcObjID, GC_InteractNPC.Interact_Msg_Type msgType,int OptionDialogID)
    {
        ClientCha obj = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>(npcObjID);

        if (obj != null)
        {
            targetNPC = obj;
            SetTargetChaID(npcObjID);

            ClientCha_NPC clientCha_Npc = obj.gameObject.GetComponent<ClientCha_NPC>();
            switch (msgType)
            {
                case GC_InteractNPC.Interact_Msg_Type.Talk://优先作为NPC头顶显示文字
                    {

						if (clientCha_Npc != null)
						{
							if(clientCha_Npc.IsHaveNPCTalk())
							{
			                    obj.isClickNpc = true;
			                    FaceToObject(obj.gameObject);
		                        LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "NPCDialogManager",
						                                                      null, "Show", clientCha_Npc);
							}
						}
						
                    }
                    break;
                case GC_InteractNPC.Interact_Msg_Type.Option://其次作为NPC下方交互对话框
                    {
						if (OptionDialogID > 0 && clientCha_Npc != null)
						{
	                        //弹出NPC对话服务端的接口，对话选项
	                        object[] args = new object[2];
	                        args[0] = OptionDialogID;
	                        args[1] = clientCha_Npc;
							LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "OptionDialogLogic",
						                                                          null,
						                                                          "ShowByNPCOptionDialogNewID", args);
						}
						
                    }
                    break;
                default:
                    break;
            }
        }

    }
    #endregion

    #region --Update *****--

    /// <summary>
    /// Hit-stop split. With lockFrameTime 0.05 and 0.02 s frames, two frames leave 0.01. The third
    /// frame gives -0.01, so the lock becomes 0 and UpdateLock runs for the 0.01 s past it.
    /// UpdateNoLock gets the full frame every time.
    /// </summary>
    void Update()
    {
        Single delta = lockFrameTime - Time.deltaTime;
        if (delta >= 0)
        {
            lockFrameTime = delta;
        }
        else
        {
            lockFrameTime = 0;
            UpdateLock(-delta);
        }

        UpdateNoLock(Time.deltaTime);
    }

    /// <summary>
    /// Runs the path finder's late update, then the viewport check for other players.
    /// </summary>
    void LateUpdate()
    {
        if (mPathFinder != null)
        {
            mPathFinder.LateUpdate();
        }

        CheckVisible();
    }

    /// <summary>
    /// Only other players are tested. A 5% margin around the viewport still counts as visible, so
    /// an x from -0.05 to 1.05 stays on screen.
    /// </summary>
    public void CheckVisible()
    {
        if (IsPlayer() && !IsMainPlayer())
        {
            if (MainCameraControl.Instance() == null)
            {
                return;
            }

            if (MainCameraControl.Instance().mainCamera == null)
            {
                return;
            }

            Vector3 screenpos = MainCameraControl.Instance().mainCamera.WorldToViewportPoint(transform.position);
            if (screenpos.x < 0.05f * -1
                || screenpos.x > 1.05f
                || screenpos.y < 0.05f * -1
                || screenpos.y > 1.05f
            )
            {
                if (isVisiable)
                {
                    OnBecameInvisible();
                    isVisiable = false;
                }
            }
            else
            {
                if (isVisiable == false)
                {
                    OnBecameVisible();
                    isVisiable = true;
                }
            }
        }
    }

    /// <summary>
    /// Parts frozen by hit-stop: state timers and forced motion.
    /// </summary>
    void UpdateLock(Single delta)
    {
        if (stateManager != null)
        {
            stateManager.OnUpdate(delta);
        }

        UpdateForceMove(delta);
    } // End UpdateLock

    void UpdateNoLock(Single delta)
    {
        // Other players follow the network shadow when they may move, and any pending show or hide
        // command is retried until it takes effect.
        if (!IsMainPlayer() && IsPlayer())
        {
            if (IsEnbleFlag(GlobalDefine.RoleFlagType.MOVE))
            {
                UpdateNetAsynOtherPlayer();
            }

            switch (ModelCommand)
            {
                case ModelCommandType.HideCommand:
                    if (HideOrShowModel(false))
                    { ModelCommand = ModelCommandType.None; }
                    break;
                case ModelCommandType.ShowCommand:
                    if (HideOrShowModel(true))
                    { ModelCommand = ModelCommandType.None; }
                    break;
            }
        }

        // Material effects, buffs and casts advance only while the model is shown.
        if (GetIsModelShow())
        {
            if (m_MaterialeffectController != null)
            {
                m_MaterialeffectController.Update();
            }

            if (mtCtlBeforeChangeModel != null)
            {
                mtCtlBeforeChangeModel.Update();
            }

            if (buffManager != null)
            {
                buffManager.OnUpdate(delta);
            }

            if (castManager != null)
            {
                castManager.OnUpdate(delta);
            }
        }

        if (speechBubbleManager != null)
        {
            speechBubbleManager.OnUpdate(delta);
        }

        // 角色连击、方向、震动的处理(自己的连击，别人的连击由服务器决定)
        if (IsMainPlayer())
        {
            UpdateComboHit(delta);
        }

        UpdateChaTarget(delta);				// 角色目标选择处理
        UpdateChaRotation(delta);			// 角色转向处理
        UpdateCollisionShake(delta);		// 角色碰撞震动处理
        UpdateChaLocalPosition(delta);		// 角色相对位置处理
        UpdatePartnerPosition(delta);


        // This frame's displacement overwrites moveDir, even after MoveDirection has set it.
        moveDir = (transform.position - lastFramePosition);
        lastFramePosition = transform.position;
    }

    #region UpdateNexLock

    void UpdateComboHit(float delta)
    {
        if (comboHitTime > 0)
        {
            comboHitTime = comboHitTime - delta;
            if (comboHitTime <= 0)
            {
                ClearComboHit();
            }
        }
    }

    /// <summary>
    /// Drops a target that no longer exists or is farther than 15 units (1.5 * 1.5 * 10 * 10 = 225,
    /// which is 15 squared). Only the main player sends the clear.
    /// </summary>
    void UpdateChaTarget(float delta)
    {
        ClientCha cacheTarget = GetTargetCha();
        if (cacheTarget == null)
        {
            if (bMainPlayer)
            {
                SendTargetChaID(0);
            }
            return;
        }

        if ((GetTargetCha().transform.position - transform.position).sqrMagnitude > 1.5f * 1.5f * 10 * 10)
        {
            if (IsMainPlayer())
            {
                SendTargetChaID(0);
            }
            return;
        }

    }

    /// <summary>
    /// Turns at most GetRotationVel * delta degrees per frame toward chaRotation, so 1500 degrees
    /// per second over 0.02 s is 30 degrees.
    /// </summary>
    void UpdateChaRotation(Single delta)
    {
        // 角色转向处理
        if (Quaternion.Angle(transform.rotation, chaRotation) > 0f && !isClickNpc)//被点击的NPC将不会有转动过程直接变成点击面向
        {
            transform.rotation = Quaternion.RotateTowards(transform.rotation, chaRotation, GetRotationVel() * delta);
        }
    }

    /// <summary>
    /// Partner following with hysteresis. Within 2 units the partner stops, between 2 and 3 it
    /// keeps its current action, from 3 it runs to the owner, and from 15 it teleports. After a
    /// teleport the stored owner position already matches, so no run is issued that frame.
    /// </summary>
    void UpdatePartnerPosition(Single delta)
    {
        if (myOwner == null)
        {
            return;
        }

        Vector3 ownerPos = myOwner.transform.position;
        Single distance2D = TMathUtils.GetDistance2D(transform.position, ownerPos);
        if (distance2D <= 2.0f)
        {
            StopRun();
        }
        else if (distance2D >= 3.0f)
        {
            if (distance2D >= 15.0f)
            {
                myOwnerOldPostion = ownerPos;
                StopRun();
                SetPositionPELRERA(myOwnerOldPostion.x, myOwnerOldPostion.z);
            }

            if (myOwnerOldPostion != ownerPos)
            {
                myOwnerOldPostion = ownerPos;
                TryRunTo(myOwnerOldPostion);
            }
        }

    }

    public Boolean IsForceMoving()
    {
        return forceMoving;
    }

    /// <summary>
    /// 根据地形和周围角色修正强制移动的速度、时间和终点
    /// </summary>
    private Boolean FitForceMoveByCollider(ref Vector2 moveSpeed, ref Single totalTime, ref Vector2 desPos, ref Single moveAcc, Boolean crossCha = false)
    {
        // Fits a forced motion to walkable ground and, unless crossCha is set, to other characters
        // that pass enemyFilter. Returns false for zero speed or time, an unwalkable path, or a
        // character already touching in the motion direction. Otherwise it rewrites speed
        // direction, time and destination for the shortened path.
        Vector2 orgSpeed = moveSpeed;
        if (orgSpeed.magnitude <= 0f)
        {
            return false;
        }

        if (totalTime <= 0f)
        {
            return false;
        }

        // 减速度不能让速度在结束前变为反向
        Single maxDeceleration = orgSpeed.magnitude / totalTime;
        // Deceleration is capped at speed / time, so the speed reaches zero no sooner than the
        // end: speed 10 over time 0.5 caps deceleration at 20.
        if (moveAcc < 0f && -moveAcc > maxDeceleration)
        {
            moveAcc = -maxDeceleration;
        }

        // Distance under constant acceleration is d = v t + a t^2 / 2, so v 10, t 0.5 and a -20
        // give 5 - 2.5 = 2.5.
        Single moveDistance = orgSpeed.magnitude * totalTime + 0.5f * moveAcc * totalTime * totalTime;
        Vector2 moveVec = orgSpeed.normalized * moveDistance;
        Vector2 selfPos2D = GlobalFunction.Vector3ToVector2(transform.position);
        Vector2 targetPos = selfPos2D + moveVec;

        Vector3 walkablePos;
        // The path is first cut at walkable ground.
        if (!PathFinder.GetWalkablePos(transform.position, GlobalFunction.Vector2ToVector3(targetPos), out walkablePos))
        {
            return false;
        }

        targetPos = GlobalFunction.Vector3ToVector2(walkablePos);
        Vector2 realMoveVec = targetPos - selfPos2D;

        // With crossCha, characters are ignored and only the walkable cut is kept.
        if (crossCha)
        {
            moveSpeed = realMoveVec.normalized * orgSpeed.magnitude;
            totalTime = GlobalFunction.GetAccMotionTime(realMoveVec.magnitude, orgSpeed.magnitude, moveAcc);
            desPos = targetPos;
            return true;
        }

        Vector2 fitMoveVec = realMoveVec;
        foreach (KeyValuePair<Int32, ObjPELRERA> pair in Singleton<ObjManager>.Instance.allClientChaIdInScene)
        {
            ClientCha otherCha = pair.Value as ClientCha;
            if (otherCha == null)
            {
                continue;
            }

            if (!enemyFilter.Filt(otherCha, this))
            {
                continue;
            }

            Vector2 toOther = GlobalFunction.Vector3ToVector2(otherCha.transform.position - transform.position);
            Single distance = toOther.magnitude;
            Single radiusSum = GetRadius() + otherCha.GetRadius();
            // Characters out of reach of the whole path are skipped.
            if (distance >= fitMoveVec.magnitude + radiusSum)
            {
                continue;
            }

            // 已经贴在一起，朝对方方向则不能移动
            if (distance <= radiusSum)
            {
                // Already overlapping: moving toward the other character is refused, while moving
                // away is allowed.
                if (Vector2.Dot(toOther, realMoveVec) > 0f)
                {
                    return false;
                }
                continue;
            }

            Vector2 crossPoint1 = Vector2.zero;
            Vector2 crossPoint2 = Vector2.zero;
            // Finds where the path crosses a circle of the combined radii. The nearest crossing
            // shortens fitMoveVec when it is closer than the current end.
            Int32 crossNum = GlobalFunction.LineInterCircle(selfPos2D, targetPos, GlobalFunction.Vector3ToVector2(otherCha.transform.position), radiusSum, ref crossPoint1, ref crossPoint2);
            if (crossNum == 2)
            {
                Single sqrDistance1 = Vector2.SqrMagnitude(crossPoint1 - selfPos2D);
                Single sqrDistance2 = Vector2.SqrMagnitude(crossPoint2 - selfPos2D);
                if (sqrDistance1 <= sqrDistance2)
                {
                    if (fitMoveVec.sqrMagnitude > sqrDistance1)
                    {
                        fitMoveVec = crossPoint1 - selfPos2D;
                    }
                }
                else if (fitMoveVec.sqrMagnitude > sqrDistance2)
                {
                    fitMoveVec = crossPoint2 - selfPos2D;
                }
            }
            else if (crossNum == 1)
            {
                Single sqrDistance = Vector2.SqrMagnitude(crossPoint1 - selfPos2D);
                if (fitMoveVec.sqrMagnitude > sqrDistance)
                {
                    fitMoveVec = crossPoint1 - selfPos2D;
                }
            }
        }

        // Speed keeps its original size but follows the fitted direction, and the time is
        // recomputed for the shorter distance.
        moveSpeed = fitMoveVec.normalized * orgSpeed.magnitude;
        totalTime = GlobalFunction.GetAccMotionTime(fitMoveVec.magnitude, orgSpeed.magnitude, moveAcc);
        desPos = selfPos2D + fitMoveVec;
        return true;
    }

    /// <summary>
    /// Starts forced motion. It needs the FORCE_MOVE flag, positive speed and time, and a level not
    /// below the current one. Speed given in local space is rotated by chaRotation. Outside online
    /// mode the motion is fitted by FitForceMoveByCollider. The first step runs at once with delta
    /// 0, so the begin handler fires straight away.
    /// </summary>
    public Boolean SetForceMove(Vector2 moveSpeed, Single totalTime, Boolean isLocalDirection = false,
                                GlobalDefine.ForceMoveLevel forceMoveLevel = GlobalDefine.ForceMoveLevel.FORCEMOVELEVEL_MAX,
                                Boolean crossCha = false, Single moveAcc = 0f)
    {
        if (!IsEnbleFlag(GlobalDefine.RoleFlagType.FORCE_MOVE))
        {
            return false;
        }

        // A running motion of higher level cannot be replaced, while equal levels replace each
        // other.
        if ((Int32)forceMoveParam.currForceMoveLevel > (Int32)forceMoveLevel)
        {
            return false;
        }

        if (moveSpeed.magnitude <= 0f)
        {
            return false;
        }

        if (totalTime <= 0f)
        {
            return false;
        }

        Vector2 realMoveSpeed = Vector2.zero;
        Vector2 desPos = Vector2.zero;
        Single realTotalTime = 0f;
        if (isLocalDirection)
        {
            realMoveSpeed = GlobalFunction.Vector3ToVector2(GlobalFunction.TransformLocalPositionToWolrd(chaRotation, Vector3.zero, GlobalFunction.Vector2ToVector3(moveSpeed)));
        }
        else
        {
            realMoveSpeed = moveSpeed;
        }
        realTotalTime = totalTime;

        if (GameManager.gameManager.ClientNetType != GlobalDefine.ClientNetConnectType.OnLine
            && !FitForceMoveByCollider(ref realMoveSpeed, ref realTotalTime, ref desPos, ref moveAcc, crossCha))
        {
            return false;
        }

        if (realTotalTime <= 0f)
        {
            return false;
        }

        forceMoveParam.moveSpeed = realMoveSpeed;
        forceMoveParam.totalTime = realTotalTime;
        forceMoveParam.currForceMoveLevel = forceMoveLevel;
        forceMoveParam.moveAcc = moveAcc;
        UpdateForceMove(0f);
        return true;
    }

    /// <summary>
    /// Advances forced motion by delta. It begins the motion on its first active frame, uses only
    /// the remaining time on the last frame, moves by v dt + a dt^2 / 2 and updates v by a dt.
    /// OnForceMoveEnd runs on the first call after the time has run out.
    /// </summary>
    void UpdateForceMove(Single delta)
    {
        if (mPathFinder == null)
        {
            return;
        }

        if (isDeadFloating)
        {
            return;
        }

        if (forceMoveParam.totalTime > 0.0f)
        {
            //刚开始生效-----------------
            if (forceMoving == false)
            {
                forceMoving = true;
                OnForceMoveBegin();
            }

            // Last step: with 0.01 s left in a 0.02 s frame, only 0.01 s of motion is applied.
            Single usedDelta = delta;
            if (forceMoveParam.totalTime <= delta)
            {
                usedDelta = forceMoveParam.totalTime;
                forceMoveParam.totalTime = 0.0f;
            }
            else
            {
                forceMoveParam.totalTime -= delta;
            }

            Vector3 moveSpeedVector3 = GlobalFunction.Vector2ToVector3(forceMoveParam.moveSpeed);
            Vector3 moveVec = moveSpeedVector3.normalized * (moveSpeedVector3.magnitude * usedDelta + 0.5f * forceMoveParam.moveAcc * usedDelta * usedDelta);
            forceMoveParam.moveSpeed = forceMoveParam.moveSpeed.normalized * (forceMoveParam.moveSpeed.magnitude + forceMoveParam.moveAcc * usedDelta);


            moveVec = transform.position + moveVec;

            Vector3 hitPoint;
            // A blocked step moves nothing this frame, but the time has already been spent.
            if (PathFinder.GetWalkablePos(transform.position, moveVec, out hitPoint) == false)
            {
                return;
            }
            transform.position = hitPoint;
            lastMovePos = hitPoint;
            ResetShadow();

            if (IsDie() == false)
            {
                // The map position is set from truncated integer coordinates.
                mPathFinder.Obj_SetMapPos((int)hitPoint.x, (int)hitPoint.z, -1);
            }
        }
        else
        {
            if (forceMoving)
            {
                forceMoving = false;
                OnForceMoveEnd();
            }
        }

    }
    /// <summary>
    /// Ends forced motion. It restores movement, syncs shadow and navigation to the final position,
    /// resumes auto search, and resets the level to NONE so any level can start the next motion.
    /// </summary>
    void OnForceMoveEnd()
    {
        EnableFlag(GlobalDefine.RoleFlagType.MOVE, true);
        ResetShadow();
        if (AutoSearchManager.instance != null)
        {
            AutoSearchManager.instance.ContinueRunToPos();
        }

        if (IsDie() == false)
        {
            if (IsDie() == false)
            {
                Navigation.StopMove((uint)objID);
            }
            mPathFinder.ClearMoveStatus();

            Navigation.SetUnitPosition((uint)objID, transCached.position.x, transCached.position.y, transCached.position.z, transCached.rotation.eulerAngles.y * Mathf.Deg2Rad);
        }

        forceMoveParam.currForceMoveLevel = GlobalDefine.ForceMoveLevel.FORCEMOVELEVEL_NONE;
                
    }
    /// <summary>
    /// When MOVE actually turns off here, RefreshCurrentStateByChangeFlag also stops the run.
    /// </summary>
    void OnForceMoveBegin()
    {
        EnableFlag(GlobalDefine.RoleFlagType.MOVE, false);
        if (IsDie() == false)
        {
            Navigation.StopMove((uint)objID);
        }
        mPathFinder.ClearMoveStatus();
    }
    /// <summary>
    /// Positions modelObj under the root. The combined float and forced-motion height is divided by
    /// the root's X scale (0.1 when that is not positive), so a height of 1 at scale 2 becomes
    /// local 0.5. The shake offset is then added in world space.
    /// </summary>
    void UpdateChaLocalPosition(Single delta)
    {
        if (isDeadFloating)
        {
            return;
        }

        Single chaScale = transform.localScale.x;
        if (chaScale <= 0) { chaScale = 0.1f; }
        if (modelObj)
        {
            Single downHeight = (chaForceMoveHeight + chaFloatHeight) / chaScale;
            if(Single.IsNaN(downHeight))
            {
                downHeight = 0;
            }

            modelObj.transform.localPosition = new Vector3(0, downHeight, 0);

            if (collisionShakeOffset != Vector3.zero)
            {
                modelObj.transform.position += collisionShakeOffset;
            }

        }
    }

    /// <summary>
    /// Draws a new random offset on every frame, within plus or minus each axis of the shake
    /// direction. The rate is a constant 1, so the amplitude does not fade. Once the time runs out,
    /// the offset returns to zero.
    /// </summary>
    void UpdateCollisionShake(Single delta)
    {
        if (delta <= 0)
        {
            return;
        }

        if (collisionShakeCurrTime > 0f && collisionShakeTotalTime > 0f)
        {
            Single collisionShakeDeincreaseRate = 1f;

            collisionShakeOffset = Vector3.zero;
            collisionShakeOffset.x = UnityEngine.Random.Range(
                -Mathf.Abs(collisionShakeDirection.x) * collisionShakeDeincreaseRate,
                Mathf.Abs(collisionShakeDirection.x) * collisionShakeDeincreaseRate);
            collisionShakeOffset.y = UnityEngine.Random.Range(
                -Mathf.Abs(collisionShakeDirection.y) * collisionShakeDeincreaseRate,
                Mathf.Abs(collisionShakeDirection.y) * collisionShakeDeincreaseRate);
            collisionShakeOffset.z = UnityEngine.Random.Range(
                -Mathf.Abs(collisionShakeDirection.z) * collisionShakeDeincreaseRate,
                Mathf.Abs(collisionShakeDirection.z) * collisionShakeDeincreaseRate);
            collisionShakeCurrTime -= delta;
        }
        else
        {
            collisionShakeCurrTime = 0;
            collisionShakeTotalTime = 0;
            collisionShakeOffset = Vector3.zero;
        }
    }
    #endregion
    #endregion

    /// <summary>
    /// 根据模型ID初始化选取半径
    /// </summary>
    /// <param name="modelID"></param>
    public void InitClickRadius(Int32 modelID)
    {
        // Sets radius and height from the role model and fits the controller capsule with its
        // center at half height, so a model 2 units tall is centered at 1.
        Tab_RoleModel roleModel = TableManager.GetRoleModelByID(modelID, 0);
        if (roleModel == null)
        {
            return;
        }

        if (controller == null)
        {
            return;
        }
        SetRadius(roleModel.Radius);
        SetHeight(roleModel.Height);

        controller.radius = GetRadius();
        controller.height = GetHeight();
        controller.center = new Vector3(0, GetHeight() / 2, 0);
    }

    /// <summary>
    /// Converts the stored speed to world units, so 600 becomes 6.
    /// </summary>
    public Single GetSpeed()
    {
        return chaSpeed / 100;
    }
	
	public Boolean IsCreateDead()
	{
		return isCreateDead;
	}

    /// <summary>
    /// The mount's turn rate applies only while mounted and when it is positive.
    /// </summary>
    public Single GetRotationVel()
    {
        if ((mountManager != null) && mountManager.isOnMount && mountManager.RotationSpeed > 0)
        {
            return mountManager.RotationSpeed;
        }

        return chaRotationVel;
    }

    /// <summary>
    /// Marks death or revival. On death it closes the main player's dialog with this NPC, enters
    /// the death state and runs OnDead unless the character was created dead, and informs head
    /// info, buffs and the shadow. Revival clears createDead and the ragdoll flag.
    /// </summary>
    public void SetDie(Boolean die, Boolean createDead = false)
    {
        isDie = die;

        if (die)
        {
            ClientCha playerCha = Singleton<ObjManager>.GetInstance().PlayerCha;
            ClientCha_NPC clientCha_Npc = this.gameObject.GetComponent<ClientCha_NPC>();
            if (clientCha_Npc != null && playerCha != null && playerCha.targetNPC != null && playerCha.targetNPC.objID == clientCha_Npc.m_targetNPC.objID)
            {
                MainCameraControl.Instance().SetCameraZoomin(false);
                clientCha_Npc.HideOrShowChaDialog();
            }

            isCreateDead = createDead;

            if (IsCreateDead() == false)
            {
                if (stateManager != null)
                {
                    // Characters that are floating or knocked down keep that state instead of
                    // switching to DIE.
                    if ((stateManager.GetCurrStateType() != GlobalDefine.RoleState.STATE_FLOAT) && (stateManager.GetCurrStateType() != GlobalDefine.RoleState.STATE_HITDOWN))
                    {
                        stateManager.ChangeState(GlobalDefine.RoleState.STATE_DIE, 0, false);
                    }
                }
                OnDead();
                
            }

            if (headInfoHodler != null)
            {
                headInfoHodler.Die();
            }

            if (buffManager != null)
            {
                buffManager.OnChaDied();
            }

            if (materialeffectController != null)
            {
                materialeffectController.DisableSimpleShadow();
            }
        }
        else
        {
            isCreateDead = false;

            if (headInfoHodler != null)
            {
                headInfoHodler.Die();
            }

            if (isDeadFloating)
            {
                isDeadFloating = false;
            }
        }
    }

    /// <summary>
    /// Plays the role's death effect for 10 seconds at the model's position and rotation. Nothing
    /// plays without a table row, an effect id or a model.
    /// </summary>
    void PlayDeadEffect()
    {
        Tab_RoleAttr tabRoleAttr = TableManager.GetRoleAttrByID(objAttrID, 0);
        if (tabRoleAttr == null)
        {
            return;
        }
        // 角色死亡动效
        if (tabRoleAttr.DeadEffectID <= 0)
        {
            return;
        }

        if (modelObj == null)
        {
            return;
        }
		
		uint effectID = 0;
        GameManager.gameManager.EffectManager.PlayEffect((int)tabRoleAttr.DeadEffectID, null
                                                 , modelObj.transform.position, modelObj.transform.rotation, 10.0f, out effectID,
                                                 gameObject.layer, IsMainPlayer(), 1.0f);
    }

    /// <summary>
    /// When the main player had this character targeted, it retargets the nearest enemy within 6
    /// units if this character was an enemy, and otherwise clears the target.
    /// </summary>
    void DeadSearchTarget()
    {
        ClientCha playerCha = Singleton<ObjManager>.GetInstance().PlayerCha;
        if (playerCha)
        {
            if (playerCha.GetTargetChaID() == objID)
            {
                if (playerCha.IsMyEnemy(this))
                {
                    ClientCha target = TargetScan.FindNearestEnemy(playerCha, 6.0f);
                    if (target != null)
                    {
                        playerCha.SendTargetChaID(target.objID);
                    }
                    else
                    {
                        playerCha.SendTargetChaID(0);
                    }
                }
                else
                {
                    playerCha.SendTargetChaID(0);
                }
            }
        }
    }

    /// <summary>
    /// Ragdoll death needs the engine switch, the table flag, no photo pose with NPCs hidden, and
    /// at least one Rigidbody among the children. The pooled list is returned on both paths.
    /// </summary>
    public Boolean IsDeadFloat()
    {
        if (!EngineEffectsInterface.IsRagdollEnable())
        {
            return false;
        }

        if (!bIsDeadFloat)
        {
            return false;
        }

        if (GameManager.Photographer.inPose && PlayerPreferenceData.CameraNPC == 0)
        {
            return false;
        }

        List<Rigidbody> rigidbodies = null;
        ListPool.Instance.Get<Rigidbody>(out rigidbodies, 20);
        gameObject.GetComponentsInChildren<Rigidbody>(rigidbodies);
        if (rigidbodies == null || rigidbodies.Count <= 0)
        {
            ListPool.Instance.Remove<Rigidbody>(rigidbodies);
            return false;
        }

        ListPool.Instance.Remove<Rigidbody>(rigidbodies);
        return true;
    }

    /// <summary>
    /// Plays effect 282 for 2 seconds at the HitPos child, or at the root when there is no such
    /// child.
    /// </summary>
    public void HandleDeadBreakUp()
    {
        Transform hitPos = GlobalFunction.FindClientChaChildByName(this, "HitPos");
        if (hitPos == null)
        {
            hitPos = transCached;
        }

		uint effectID = 0;
        GameManager.gameManager.EffectManager.PlayEffect(282, null, hitPos.position,
                                                 hitPos.rotation, 2.0f, out effectID, gameObject.layer, IsMainPlayer(), 1.0f);
    }
    
    /// <summary>
    /// Turns the method's hit move speed into world space and ragdolls the body along that
    /// direction.
    /// </summary>
    public void HandleDeadFloat_Client(MethodBase method)
    {
        if (method == null)
        {
            return;
        }
        Vector3 moveSpeed = GetHitMoveSpeed(method, GlobalFunction.Vector2ToVector3(method.methodMainModel.hitMove.moveSpeed));
        HandleDeadFloat(method.methodMainModel, moveSpeed.normalized);
    }
    /// <summary>
    /// Ragdolls the body. Each Rigidbody gets a force along moveSpeed times hitForceZ, plus up
    /// times hitForceY, and a torque, each scaled by its own random factor from 0.8 to 2.0. It
    /// returns early when ragdoll is unavailable or both forces are zero.
    /// </summary>
    public void HandleDeadFloat(ModelMethodMain methodMainModel,Vector3 moveSpeed)
    {
        if (methodMainModel == null)
        {
            return;
        }

        if (!IsDeadFloat())
        {
            return;
        }

        if (ragdollEnabler == null)
        {
            return;
        }

        if (methodMainModel.hitForceZ == 0 && methodMainModel.hitForceY == 0)
        {
            return;
        }

        List<Rigidbody> rigidbodies = null;
        ListPool.Instance.Get<Rigidbody>(out rigidbodies, 20);
        gameObject.GetComponentsInChildren<Rigidbody>(rigidbodies);
        if (rigidbodies == null || rigidbodies.Count <= 0)
        {
            ListPool.Instance.Remove<Rigidbody>(rigidbodies);
            return;
        }

        ragdollEnabler.ActivateRagdoll();
        animationController.EnableAnimation(false);

        for (int i = 0; i < rigidbodies.Count; ++i)
        {
            if (rigidbodies[i])
            {
                Single rnd = UnityEngine.Random.Range(0.8f, 2.0f);

                rigidbodies[i].maxAngularVelocity = 200.0f;

                rigidbodies[i].AddForce(moveSpeed.normalized * methodMainModel.hitForceZ * rnd + Vector3.up * (methodMainModel.hitForceY * rnd));

                // 使世界空间下的扭矩方位 和 局部空间下HitTorque的扭矩方位相同 
                Vector3 hitTorque = methodMainModel.hitTorque;
                // hitTorque is given relative to the hit direction and is rotated into world space
                // by the look rotation of moveSpeed.
                rigidbodies[i].AddTorque(Quaternion.LookRotation(moveSpeed.normalized, Vector3.up) * hitTorque * rnd);

            }
        }
        ListPool.Instance.Remove<Rigidbody>(rigidbodies);

        Tab_RoleModel tabRoleModel = TableManager.GetRoleModelByID(GetObjModelIDIncludeChangeModel(), 0);
        if (tabRoleModel != null && string.IsNullOrEmpty(tabRoleModel.WeaponHangingPoint) == false)
        {
            Transform hangingPoint = GlobalFunction.FindChildByName(this.transform, tabRoleModel.WeaponHangingPoint);
            if (hangingPoint != null)
            {
                // The weapon hanging point is moved directly under the character root.
                hangingPoint.transform.parent = this.transform;
            }
        }
        // The body moves to the CollisionCha layer and its simple shadow is turned off.
        GlobalFunction.SetMeAndChildLayer(transform, LayerMask.NameToLayer("CollisionCha"));
        
        if (materialeffectController != null)
        {
            materialeffectController.DisableSimpleShadow();
        }

        isDeadFloating = true;
    }


    /// <summary>
    /// Death sequence: cast event, buffs, death speech, monster generator notice, effect and sound,
    /// onDeadDelegate, delayed head info removal for non-players, and retargeting by the main
    /// player.
    /// </summary>
    public void OnDead()
    {
        if (castManager != null)
        {
            castManager.OnEvent(GlobalDefine.EventType.EVENT_TYPE_DIE);
        }

        if (buffManager != null)
        {
            buffManager.OnChaDied();
        }

        TriggerSpeech(SpeechBubbleManager.SpeechEvent.SPEECHEVENT_DIE);
		
		if (MonsterGenerator.Instance != null)
        {
            if (IsMainPlayer())
            {
                if (GameManager.gameManager.ClientNetType == GlobalDefine.ClientNetConnectType.HalfOnLine)
                {
                    MonsterGenerator.Instance.OnMainPlayerDead();
                }
            }
            else
            {
                MonsterGenerator.Instance.OnMonsterDead(objID);
            }
		}

        PlayDeadEffect();

        PlayDeadSound();

        if (onDeadDelegate != null)
        {
            onDeadDelegate(this);
        }

        if (!IsPlayer())
        {
            Single maxWaitTime = 1.0f;
            if (speechBubbleManager != null)
            {
                if (maxWaitTime < speechBubbleManager.GetBubleLastTime())
                {
                    maxWaitTime = speechBubbleManager.GetBubleLastTime();
                }
            }
            // Head info is removed after 1 second or GetBubleLastTime, whichever is longer.
            Invoke("DeadHideHeadInfo", maxWaitTime);
        }

        DeadSearchTarget();
    }

	public void PlayDeadSound()
	{
        Tab_RoleModel tabRoleModel = TableManager.GetRoleModelByID(GetObjModelIDIncludeChangeModel(), 0);
        if (tabRoleModel == null)
        {
            return;
        }

        // Only the model's first death sound plays, at the character's position.
        Int32 soundId = tabRoleModel.GetDeadSoundbyIndex(0);
        if (soundId <= 0)
        {
            return;
        }

        GameManager.gameManager.SoundManager.PlaySoundEffectAtPos(soundId, transform.position);
	}

    public void DeadHideHeadInfo()
    {
        if (headInfoHodler != null)
        {
            headInfoHodler.ReleaseHeadInfo();
            headInfoHodler = null;
        }
    }

    public Boolean IsCanSelect()
    {
        return bIsCanSelect;
    }

    public Boolean IsDeadBreakUp()
    {
        return bIsDeadBreakUp;
    }

    public Boolean IsDie()
    {
        return isDie;
    }

    /// <summary>
    /// Counts as PZ under either PZ buff type.
    /// </summary>
    public Boolean IsPZ()
    {
        if (buffManager == null)
        {
            return false;
        }

        if (buffManager.HasBuff((Int32)GlobalDefine.BuffType.BUFFTYPE_PZ) ||
            buffManager.HasBuff((Int32)GlobalDefine.BuffType.NOB_BUFFTYPE_PZ))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Enters or leaves the defence stance, and repeating the current stance does nothing. Casting
    /// is interrupted first. Offline, a speed-down buff is added or removed, and effect 178 loops
    /// with duration -1 until leaving the stance stops it.
    /// </summary>
    public void SetDef(Boolean def, Boolean defBreaked = true)
    {
        if (isDef == def)
        {
            return;
        }

        // 打断打坐
        if (castManager != null)
        {
            castManager.OnEvent(GlobalDefine.EventType.EVENT_TYPE_DEFINE);
        }
        if (def)
        {
            if (GameManager.gameManager.ClientNetType != GlobalDefine.ClientNetConnectType.OnLine)
            {
                if (buffManager != null)
                {
                    Buff addBuff = BuffFactory.CreateBuff(GlobalDefine.BuffType.BUFFTYPE_DEF_SPEEDDOWN, this);
                    buffManager.AddBuff(addBuff);
                }
            }


            GameManager.gameManager.EffectManager.PlayEffect(178, gameObject, Vector3.zero, Quaternion.identity,
                                                             -1.0f, out defLoopEffectGlobalID, gameObject.layer, IsMainPlayer());
        }
        else
        {
            if(GameManager.gameManager.ClientNetType != GlobalDefine.ClientNetConnectType.OnLine)
            {
                if (buffManager != null)
                {
                    buffManager.RemoveBuff((Int32)GlobalDefine.BuffType.BUFFTYPE_DEF_SPEEDDOWN, false);
                }
            }

            // On leaving, records whether the defence ended by a break.
            chaDefBreaked = defBreaked;
            GameManager.gameManager.EffectManager.StopEffect(defLoopEffectGlobalID);
        }

        isDef = def;
    }

    public Boolean IsDef()
    {
        return isDef;
    }

    /// <summary>
    /// Sets the target locally for any character. The main player also tells the server, but only
    /// when online and only when the target actually changed.
    /// </summary>
    public void SendTargetChaID(Int32 _targetChaID)
    {
        Boolean targetChanged = SetTargetChaID(_targetChaID);
        if (IsMainPlayer() == false)
        {
            return;
        }

        if (targetChanged)
        {
            if (GameManager.gameManager.ClientNetType == GlobalDefine.ClientNetConnectType.OnLine)
            {
                CG_Change_Target chageTargetRequest = (CG_Change_Target)PacketDistributed.CreatePacket(MessageID.PACKET_CG_CHANGE_TARGET);
                chageTargetRequest.NTargetID = (UInt32)targetChaID;
                chageTargetRequest.SendPacket();
            }
        }
    }

    /// <summary>
    /// Offers the escort loot panel when the main player targets an escorting character on mount id
    /// 7 to 11 while not escorting itself. The level requirement comes from ActiveValue row 20,
    /// where -1 means no requirement.
    /// </summary>
    public void ShowLootEscortPanel()
    {
        if (!IsMainPlayer())
        {
            return;
        }

        if (GetTargetCha() == null)
        {
            return;
        }

        if (GetTargetCha().IsEnbleFlag(GlobalDefine.RoleFlagType.ESCORT)
            && GetTargetCha().mountManager != null
            && GetTargetCha().mountManager.mountID >= 7 && GetTargetCha().mountManager.mountID <= 11
            && !IsEnbleFlag(GlobalDefine.RoleFlagType.ESCORT))
        {
            Tab_ActiveValue tabAct = TableManager.GetActiveValueByID(20, 0);
            if (tabAct.InvolveLevel == -1 || tabAct.InvolveLevel <= GetChaAtb((int)GlobalDefine.CharAtb.ChgAtb_ChaLevel))
                 LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "NPCDialogManager",
                                                          null, "ShowEscort", GetTargetCha());
             else
                 CentreNoticeLogic.AddNotice(6719);
        }
    }

    /// <summary>
    /// Changes the target and returns whether it changed. Selecting the same id again returns false
    /// but may still offer the escort panel. Unselectable targets and targets beyond 15 units are
    /// rejected, and an id with no object is accepted. For the main player, the target frame shows
    /// targets with ShowFace 1 or more outside duel scenes and hides otherwise.
    /// </summary>
    public Boolean SetTargetChaID(Int32 _targetChaID)
    {
		if(targetChaID == _targetChaID)
		{
			ShowLootEscortPanel();
			return false;
		}
		
        ClientCha targetCha = Singleton<ObjManager>.getInstance().GetObj<ClientCha>(_targetChaID);
        if (targetCha != null)
        {
            if (targetCha.IsCanSelect() == false)
            {
                return false;
            }
            if ((targetCha.cachedTransform.position - cachedTransform.position).sqrMagnitude > 1.5f * 1.5f * 10 * 10)
            {
                return false;
            }
        }

        targetChaID = _targetChaID;

        if (IsMainPlayer())
        {
            if (GetTargetCha() != null)
            {
                Tab_RoleAttr tRoleAttr = TableManager.GetRoleAttrByID(GetTargetCha().objAttrID, 0);
                if (tRoleAttr != null && tRoleAttr.ShowFace >= 1
                    && GetClientCI() != null && !GetClientCI().IsInDuelScn())
                {
                        GameManager.gameManager.ActiveScene.TargetFrameLogic.ChangeTarget(GetTargetCha());
                        ShowLootEscortPanel();
                }
                else
                {
                    GameManager.gameManager.ActiveScene.TargetFrameLogic.HideUI();

                }
            }
            else
            {
                GameManager.gameManager.ActiveScene.TargetFrameLogic.HideUI();
            }
        }

        return true;
    }


    /// <summary>
    /// The target's objID, but only when it is an enemy; otherwise 0.
    /// </summary>
    public int GetEnemyTargetChaID()
    {
        if (GetTargetCha() == null)
        {
            return 0;
        }

        if (!IsEnemy(this, GetTargetCha()))
        {
            return 0;
        }

        return GetTargetCha().objID;
    }

    public Int32 GetTargetChaID()
    {
        return targetChaID;
    }

    /// <summary>
    /// Looks the target up by id on each call, so a removed object gives null.
    /// </summary>
    public ClientCha GetTargetCha()
    {
        if (targetChaID <= 0)
        {
            return null;
        }
        return Singleton<ObjManager>.getInstance().GetObj<ClientCha>(targetChaID);
    }

        
    public Single GetCollisionRadius()
    {
        return chaCollisionRaduis;
    }

    public void SetCollisionRadius(Single collisionRadius)
    {
        chaCollisionRaduis = collisionRadius;
    }

    #region Animation Status
    Boolean SetAnimationStatus()
    {
        return true;
    }
    #endregion

    /// <summary>
    /// Short form that discards the time adjustment.
    /// </summary>
    private Vector3 GetHitMoveSpeed(MethodBase method, Vector3 moveSpeed)
    {
        Single moveTime = 0;
        return GetHitMoveSpeed(method, moveSpeed, ref moveTime);
    }

    /// <summary>
    /// Turns the method's hit move speed into world space according to the method's direction mode.
    /// World mode uses the trigger rotation, and the source-to-target and target modes use a yaw
    /// rotation. The two side modes push along the line from source to target by moveSpeed.z. Zero
    /// speed or a missing method, model or source gives zero.
    /// </summary>
    private Vector3 GetHitMoveSpeed(MethodBase method, Vector3 moveSpeed, ref Single moveTime)
    {
        Vector3 retVec = Vector3.zero;
        if (moveSpeed.magnitude <= 0)
        {
            return retVec;
        }
        if (method == null)
        {
            return retVec;
        }

        if (method.methodMainModel == null)
        {
            return retVec;
        }

        if (method.sourceCha == null)
        {
            return retVec;
        }

        if (method.methodMainModel.hitMove.moevDirection ==
            GlobalDefine.HitMoveDirection.DIRECTION_WORLD)
        {
            retVec = method.GetTriggerQuat() * moveSpeed;
        }
        else if (method.methodMainModel.hitMove.moevDirection ==
            GlobalDefine.HitMoveDirection.DIRECTION_SOURCETOTARGET)
        {
            Vector3 sourceToTarget =
                transform.position - method.GetTriggerPosition();
            Quaternion dirFromSourceToTarget =
                GlobalFunction.IgnoreXZRotation(Quaternion.LookRotation(sourceToTarget));
            { retVec = dirFromSourceToTarget * moveSpeed; }
        }
        else if (method.methodMainModel.hitMove.moevDirection ==
            GlobalDefine.HitMoveDirection.DIRECTION_TARGET)
        {
            retVec = chaRotation * moveSpeed;
        }
        else if (method.methodMainModel.hitMove.moevDirection ==
            GlobalDefine.HitMoveDirection.DIRECTION_SOURCESIDE)
        {
            Vector3 sourceToTarget =
                transform.position - method.GetTriggerPosition();

            retVec = sourceToTarget.normalized * moveSpeed.z;

            Single orgMoveTime = moveTime;
            // A negative speed pulls toward the trigger, and the time is limited so the pull stops
            // at contact. Distance 5, trigger radius 1, own radius 0.5 and speed -7 give (5 - 1 -
            // 0.5) / 7 = 0.5 s, which is then clamped between 0 and the original time.
            if (moveSpeed.z < 0)
            {
                orgMoveTime = (sourceToTarget.magnitude
                    - method.GetTriggerRadius() - GetRadius()) / Mathf.Abs(moveSpeed.z);
            }
            moveTime = Mathf.Clamp(orgMoveTime, 0, moveTime);
        }
        else if (method.methodMainModel.hitMove.moevDirection ==
            GlobalDefine.HitMoveDirection.DIRECTION_SOURCECHASIDE)
        {
            Vector3 sourceTriggerPos =
                method.GetTriggerPosition();
            // The source's shadow position is used in preference to its transform.
            if (method.sourceCha.shadow != null)
            {
                sourceTriggerPos = method.sourceCha.shadow.pos;
            }
            else
            {
                sourceTriggerPos = method.sourceCha.transCached.position;
            }
            Vector3 sourceToTarget =
                transform.position - sourceTriggerPos;
            retVec = sourceToTarget.normalized * moveSpeed.z;

            Single orgMoveTime = moveTime;
            if (moveSpeed.z < 0)
            {
                orgMoveTime = (sourceToTarget.magnitude
                    - method.sourceCha.GetRadius() - GetRadius()) / Mathf.Abs(moveSpeed.z);
            }
            moveTime = Mathf.Clamp(orgMoveTime, 0, moveTime);
        }

        return retVec;
    }

    /// <summary>
    /// Knockback on a client hit. A player hit by a method that does not affect players is pushed
    /// only when it cannot move and is not casting. ATTACK_FORCE_MOVE must be on. Frames run at 25
    /// per second, so 10 frames is 0.4 s, and crossCha is true, so other characters do not stop the
    /// push.
    /// </summary>
    private void HandleBeAttackMove_Client(MethodBase method)
    {
        if (method == null)
        {
            return;
        }

        if (IsPlayer() && (method.methodMainModel.hitMove.affectPlayer == false))
        {
            if (IsEnbleFlag(GlobalDefine.RoleFlagType.MOVE))
            {
                return;
            }

            if (stateManager.GetCurrStateType() == GlobalDefine.RoleState.STATE_SKILL)
            {
                return;
            }
        }

        if (!IsEnbleFlag(GlobalDefine.RoleFlagType.ATTACK_FORCE_MOVE))
        {
            return;
        }

        if (method.methodMainModel.hitMove.totalFrame > 0f)
        {
            Single moveTime = method.methodMainModel.hitMove.totalFrame / 25.0f;
            Vector2 moveSpeedVector2 = GlobalFunction.Vector3ToVector2(
                    GetHitMoveSpeed(method, GlobalFunction.Vector2ToVector3(method.methodMainModel.hitMove.moveSpeed), ref moveTime));
            SetForceMove(moveSpeedVector2, moveTime, false, GlobalDefine.ForceMoveLevel.FORCEMOVELEVEL_BEATTACK, true);
        }
    }

    /// <summary>
    /// Defends when the attacker lies within 90 degrees of the facing. An attack from further
    /// behind sets attackBreakDef instead.
    /// </summary>
    public Boolean CanDefAttackCha(Vector3 attackPosition)
    {
        Boolean retValue = false;
        if (IsDef() == true)
        {
            Vector3 realPosition = attackPosition - this.transform.position;

            Vector3 chaForward = chaRotation * Vector3.forward;

            Single angle = Vector3.Angle(realPosition, chaForward);

            // 如果夹角是在90度以内(负90度以内)，表明角色可以防御
            if (angle <= 90.0f)
            {
                retValue = true;
            }
            else
            {
                attackBreakDef = true;
            }
        }

        return retValue;
    }

    #region --Current FightImpact--
    private void ClearComboHit()
    {
        comboHitNum = 0;
        comboHitTime = 0f;
    }
    public Int32 GetComboHitNum()
    {
        return comboHitNum;
    }
    /// <summary>
    /// Adds the method's combo count while the count is under 99 and restarts the timer; at 99 or
    /// more the count resets instead. With 98 and a 3-hit method the count becomes 101, and the
    /// next hit resets it to 0.
    /// </summary>
    public void SetComboHitNum_Client(MethodBase method)
    {
        if (comboHitNum < 99)
        {
            comboHitNum += method.methodMainModel.hitComboNum;
            comboHitTime = method.methodMainModel.hitFrame / 25.0f;
            //显示连击数目

            ShowComboHitNum(comboHitNum);
        }
        else
        {
            //清理连击数目

            comboHitNum = 0;
            comboHitTime = 0;
        }
    }

    /// <summary>
    /// Only the main player's combo counter is displayed. Negative numbers return false.
    /// </summary>
    public Boolean ShowComboHitNum(Int32 iNumber)
    {
        if (iNumber < 0)
        {
            return false;
        }

        if (IsPlayer() == true)
        {
            if (IsMainPlayer() == true)
            {
                if (ComboAin.Instance())
                {
                    ComboAin.Instance().SetComboNum(iNumber);
                }
            }
        }

        return true;
    }
    /// <summary>
    /// Server-driven hit reaction: a normal hit or a defended hit, lasting hitFrame / 25 seconds.
    /// </summary>
    private void HandleBeAttackHitType(ModelMethodMain methodMain)
    {
        if (stateManager == null)
        {
            return;
        }

        if (methodMain == null)
        {
            return;
        }

        if (attackDef == false)
        {
            stateManager.ChangeState(GlobalDefine.RoleState.STATE_BEHIT, methodMain.hitFrame / 25.0f, false);
        }
        else
        {
            stateManager.ChangeState(GlobalDefine.RoleState.STATE_DEF_BEHIT, methodMain.hitFrame / 25.0f, false);
        }
    }

    /// <summary>
    /// Chooses the hit reaction state from the method's hitType, the FLOAT and HITDOWN flags, PZ
    /// status and boss status. An already floating target is handled only by the float branch.
    /// Where a special reaction is not allowed, PZ targets get TRUE_BEHIT and others get BEHIT, and
    /// defended hits get DEF_BEHIT.
    /// </summary>
    private void HandleBeAttackHitType_Client(MethodBase method)
    {
        if (method == null)
        {
            return;
        }

        if (stateManager == null)
        {
            return;
        }

        ModelMethodMain mMethodMain = method.GetModelMethodMainCopyFirst();

        if (attackDef == false)//非防御
        {
			// A floating hit on a target that can float first adds a 2 second forced-float PZ
			// buff.
			if (mMethodMain.hitType == GlobalDefine.HitType.HIT_FLOAT && IsEnbleFlag(GlobalDefine.RoleFlagType.FLOAT))
			{
                Buff addBuff = BuffFactory.CreateBuff(GlobalDefine.BuffType.BUFFTYPE_FORCEFLOAT_PZ, this, 2.0f);
                buffManager.AddBuff(addBuff);
			}
			
			//平罪击飞
			if(stateManager.GetCurrStateType() == GlobalDefine.RoleState.STATE_FLOAT)
			{
				// Already floating: non-boss NPCs and PZ targets are floated again, while others
				// keep their current float with no new state.
				if (IsPlayer() == false && IsBoss() == false)
              	{
                	stateManager.ChangeState(GlobalDefine.RoleState.STATE_FLOAT, mMethodMain.hitFrame / 25.0f, false);
              	}
				else if (IsPZ())
				{
					stateManager.ChangeState(GlobalDefine.RoleState.STATE_FLOAT, mMethodMain.hitFrame / 25.0f, false);
				}
			}
            else if (mMethodMain.hitType == GlobalDefine.HitType.HIT_NO)//没有悬浮效果的受击
            {
                if (IsPZ() == false)
                {
                    stateManager.ChangeState(GlobalDefine.RoleState.STATE_BEHIT, mMethodMain.hitFrame / 25.0f, false);
                }
                else
                {
                    stateManager.ChangeState(GlobalDefine.RoleState.STATE_TRUE_BEHIT, mMethodMain.hitFrame / 25.0f, false);
                }
            }
            else if (mMethodMain.hitType == GlobalDefine.HitType.HIT_PZ_FLOAT)//平罪击飞
            {
                if (IsEnbleFlag(GlobalDefine.RoleFlagType.FLOAT))
                {
                    if (IsPlayer() == false && IsBoss() == false)
                    {
                        // Airborne reactions turn the target to face against the push direction.
                        Quaternion effectRotation =
                            Quaternion.LookRotation(GetHitMoveSpeed(method, Vector3.forward));
                        SetChaRotation(GlobalFunction.OppositeQuaternion(effectRotation), true);
                        stateManager.ChangeState(GlobalDefine.RoleState.STATE_FLOAT, mMethodMain.hitFrame / 25.0f, false);
                    }
                    else if (IsPZ())
                    {
                        Quaternion effectRotation =
                            Quaternion.LookRotation(GetHitMoveSpeed(method, Vector3.forward));

                        SetChaRotation(GlobalFunction.OppositeQuaternion(effectRotation), true);
                        stateManager.ChangeState(GlobalDefine.RoleState.STATE_FLOAT, mMethodMain.hitFrame / 25.0f, false);
                    }
                    else
                    {
                        stateManager.ChangeState(GlobalDefine.RoleState.STATE_BEHIT, mMethodMain.hitFrame / 25.0f, false);
                    }
                }
                else
                {
                    if (IsPZ() == false)
                    {
                        stateManager.ChangeState(GlobalDefine.RoleState.STATE_BEHIT, mMethodMain.hitFrame / 25.0f, false);
                    }
                    else
                    {
                        stateManager.ChangeState(GlobalDefine.RoleState.STATE_TRUE_BEHIT, mMethodMain.hitFrame / 25.0f, false);
                    }
                }
            }
            else if (mMethodMain.hitType == GlobalDefine.HitType.HIT_HITDOWN)
            {
                if (IsEnbleFlag(GlobalDefine.RoleFlagType.HITDOWN))
                {
                    Quaternion effectRotation =
                        Quaternion.LookRotation(GetHitMoveSpeed(method, Vector3.forward));

                    SetChaRotation(GlobalFunction.OppositeQuaternion(effectRotation), true);
                    // Knockdown lasts a fixed 1 second.
                    stateManager.ChangeState(GlobalDefine.RoleState.STATE_HITDOWN, 1f, false);
                }
                else
                {
                    if (IsPZ() == false)
                    {
                        stateManager.ChangeState(GlobalDefine.RoleState.STATE_BEHIT, mMethodMain.hitFrame / 25.0f, false);
                    }
                    else
                    {
                        stateManager.ChangeState(GlobalDefine.RoleState.STATE_TRUE_BEHIT, mMethodMain.hitFrame / 25.0f, false);
                    }
                }
            }
            else if (mMethodMain.hitType == GlobalDefine.HitType.HIT_PZ_HITDOWN)
            {
                // PZ knockdown needs a PZ target; without HITDOWN it becomes TRUE_BEHIT.
                if (IsPZ())
                {
                    if (IsEnbleFlag(GlobalDefine.RoleFlagType.HITDOWN))
                    {
                        Quaternion effectRotation =
                            Quaternion.LookRotation(GetHitMoveSpeed(method, Vector3.forward));

                        SetChaRotation(GlobalFunction.OppositeQuaternion(effectRotation), true);
                        stateManager.ChangeState(GlobalDefine.RoleState.STATE_HITDOWN, 1f, false);
                    }
                    else
                    {
                        stateManager.ChangeState(GlobalDefine.RoleState.STATE_TRUE_BEHIT, mMethodMain.hitFrame / 25.0f, false);
                    }
                }
                else
                {
                    stateManager.ChangeState(GlobalDefine.RoleState.STATE_BEHIT, mMethodMain.hitFrame / 25.0f, false);
                }
            }
            else if (mMethodMain.hitType == GlobalDefine.HitType.HIT_FLOAT)
            {
                if (IsEnbleFlag(GlobalDefine.RoleFlagType.FLOAT))
                {
                    Quaternion effectRotation =
                         Quaternion.LookRotation(GetHitMoveSpeed(method, Vector3.forward));

                    SetChaRotation(GlobalFunction.OppositeQuaternion(effectRotation), true);
                    stateManager.ChangeState(GlobalDefine.RoleState.STATE_FLOAT, mMethodMain.hitFrame / 25.0f, false);
                }
                else
                {
                    if (IsPZ() == false)
                    {
                        stateManager.ChangeState(GlobalDefine.RoleState.STATE_BEHIT, mMethodMain.hitFrame / 25.0f, false);
                    }
                    else
                    {
                        stateManager.ChangeState(GlobalDefine.RoleState.STATE_TRUE_BEHIT, mMethodMain.hitFrame / 25.0f, false);
                    }
                }
            }
        }
        else//防御
        {
            stateManager.ChangeState(GlobalDefine.RoleState.STATE_DEF_BEHIT, mMethodMain.hitFrame / 25.0f, false);
        }
    }
    /// <summary>
    /// Server-side PZ handling. A PZ target gets the PZ buff again for hitFrame / 25 seconds,
    /// created with the attacker passed in, and its PZ combo grows.
    /// </summary>
    private void HandleBeAttackPZ(MethodBase method)
    {
        //处理PZ值

        if (attackDef == false)
        {
            if (IsPZ() == true)
            {
                Buff addBuff = BuffFactory.CreateBuff(GlobalDefine.BuffType.BUFFTYPE_PZ, method.sourceCha, method.methodMainModel.hitFrame / 25.0f);
                buffManager.AddBuff(addBuff);

                bePZComboHitNum += method.methodMainModel.hitComboNum <= 0 ? 1 : method.methodMainModel.hitComboNum;
            }
            else
            {
                bePZComboHitNum = 0;
            }
        }
    }
    /// <summary>
    /// Client PZ handling. Undefended hits add hitPZ and defended hits add double that; the PZ
    /// combo counts only undefended hits.
    /// </summary>
    private void HandleBeAttackPZ_Client(MethodBase method)
    {
        //处理PZ值

        if (attackDef == false)
        {
            ChangePZPoint_Client(method.methodMainModel.hitPZ);

            if (IsPZ() == true)
            {
                bePZComboHitNum += method.methodMainModel.hitComboNum <= 0 ? 1 : method.methodMainModel.hitComboNum;
            }
            else
            {
                bePZComboHitNum = 0;
            }
        }
        else
        {
            //攻击到防御也增加平罪
            Single currtePZ = method.methodMainModel.hitPZ * 2;
            ChangePZPoint_Client(currtePZ);
        }
    }

    /// <summary>
    /// Decides whether the hit is defended. A buff of value type 4002 defends when the gap between
    /// the two collision circles is at least its value: distance 6 with radii 1 and 1 gives a gap
    /// of 4, so a value of 3 defends. Otherwise INVINCIBLE_DEFEND must be on, and a breakDef method
    /// turns the defence into a 3 second TRUE_BEHIT and breaks the current method.
    /// </summary>
    private Boolean HandleBeAttackDef_Client(MethodBase method)
    {
        attackDef = true;


        // If the buff list is null, the loop below is skipped.
        var tabBuffValueList = buffManager.GetAllRecordLogicHandler();
        // Without a buff list, the hit starts as undefended.
        if (tabBuffValueList == null)
        {
            attackDef = false;
        }

        for (int i = 0; tabBuffValueList != null && i < tabBuffValueList.Count; i++)
        {
            if (tabBuffValueList[i] == null)
            {
                continue;
            }
            if (tabBuffValueList[i].ValueType == 4002)
            {
                Single tempDistance = GlobalFunction.GetDistance2D(shadow.pos, method.sourceCha.shadow.pos)
                                    - GetCollisionRadius() - method.sourceCha.GetCollisionRadius();

                if (tempDistance <= 0)
                {
                    tempDistance = 0;
                }
                if (tempDistance >= tabBuffValueList[i].Value)
                {
                    attackDef = true;
                    return attackDef;
                }
            }
        }

        if (IsEnbleFlag(GlobalDefine.RoleFlagType.INVINCIBLE_DEFEND) == false)
        {
            attackDef = false;
            return false;
        }

        if (method.GetModelMethodMainCopyFirst().breakDef == true)
        {
            stateManager.ChangeState(GlobalDefine.RoleState.STATE_TRUE_BEHIT, 3.0f, false);
            attackDef = false;
            attackBreakDef = true;
            BreakCurMethod();
        }

        return attackDef;
    }

    /// <summary>
    /// Server-side defence. INVINCIBLE_DEFEND defends unless the method breaks defence; when the
    /// flag is off, attackDef stays as ClearFightImpact left it.
    /// </summary>
    private Boolean HandleBeAttackDef(MethodBase method)
    {
        if (IsEnbleFlag(GlobalDefine.RoleFlagType.INVINCIBLE_DEFEND) == false)
        {
            return false;
        }


        attackDef = true;
        if (method.methodMainModel.breakDef == true)
        {
            attackDef = false;
        }

        return attackDef;
    }

    /// <summary>
    /// Rolls for up to three on-hit buffs, skipping slots with a non-positive id, duration or
    /// chance. The roll is an integer from 1 to 99, and the buff applies when the roll is at most
    /// the chance. Duration is frames / 25.
    /// </summary>
    private void HandleBeAttackBuff_Client(MethodBase method)
    {
        if (method == null)
        {
            return;
        }
        ModelMethodMain mMethodMain = method.GetModelMethodMainCopyFirst();
        if (mMethodMain == null)
        {
            return;
        }

        if (method.sourceCha == null)
        {
            return;
        }

        if (buffManager == null)
        {
            return;
        }

        for (Int32 i = 0; i < 3; i++)
        {
            if (mMethodMain.hitBuffID[i] <= 0 || mMethodMain.hitBuffFrame[i] <= 0 || mMethodMain.hitBuffOdds[i] <= 0)
            {
                continue;
            }

            Int32 odds = UnityEngine.Random.Range(1, 100);
            if (odds <= mMethodMain.hitBuffOdds[i])
            {
                Buff addBuf = BuffFactory.CreateBuff((GlobalDefine.BuffType)mMethodMain.hitBuffID[i], this, mMethodMain.hitBuffFrame[i] / 25.0f);
                buffManager.AddBuff(addBuf);
            }
        }
    }

    private void OnClientChaDead()
    {
        if (stateManager != null)
        {
            if ((stateManager.GetCurrStateType() != GlobalDefine.RoleState.STATE_FLOAT) && (stateManager.GetCurrStateType() != GlobalDefine.RoleState.STATE_HITDOWN))
            {
                stateManager.ChangeState(GlobalDefine.RoleState.STATE_DIE, 0f, false);
            }
        }

        SetDie(true, false);
    }

    /// <summary>
    /// Revives by clearing the death state.
    /// </summary>
    public void QuotaRevive()
    {
        SetDie(false, false);
    }

    /// <summary>
    /// Shows a server-reported hit. It reads the crit, defence and break flags from the attack type
    /// bits, shows blood bars and auto-targets, pops a damage number, and plays the effect, sound
    /// and reaction.
    /// </summary>
    public void ShowAttackImpact(Int32 iDamage,
                                 Int32 iSrcID,
                                 Int32 iAttackType,
                                 Int32 iComboHitNum,
                                 Int32 iMethodMainID,
                                 Single fAttackDir)
    {
        ClearFightImpact();
		
        Transform damagePos = GlobalFunction.FindClientChaChildByName(this, "DamagePos");
        Vector3 damagePosVec3 = Vector3.zero;
        if (damagePos == null)
        {
            // Without a DamagePos child, the number appears 2 units above the root.
            damagePosVec3 = transform.position + new Vector3(0f, 2f, 0f);//头顶
        }
        else
        {
            damagePosVec3 = damagePos.position;
        }

        Quaternion dirQuat = Quaternion.Euler(0, fAttackDir, 0);
        // The number drifts sideways by the camera-space X of the attack direction.
        Vector3 dirVec3 = Vector3.up;
        if (GameManager.gameManager.ActiveScene != null && GameManager.gameManager.ActiveScene.MainCamera != null)
        {
            dirVec3.x += GameManager.gameManager.ActiveScene.MainCamera.transform.InverseTransformDirection(
                dirQuat * Vector3.forward).normalized.x;
        }

        Int32 newAttackType = (Int32)iAttackType;
        attackCrit = (((newAttackType & (Int32)GlobalDefine.HitType.HIT_CRIT) != 0) ? true : false);
        attackDef = (((newAttackType & (Int32)GlobalDefine.HitType.HIT_DEF) != 0) ? true : false);
        attackBreakDef = (((newAttackType & (Int32)GlobalDefine.HitType.HIT_BREAK_DEF) != 0) ? true : false);
        ClientCha sourceCha = Singleton<ObjManager>.Instance.GetObj<ClientCha>(iSrcID);
        if (sourceCha != null)
        {
            CheckIsNeedShowBlood(sourceCha);
        }

        // A main player with no target targets its attacker.
        if (IsMainPlayer() && (GetTargetCha() == null))
        {
            SendTargetChaID((Int32)iSrcID);
        }

        // Number style: hits on the main player or the camera target show as BEHIT, the main
        // player's hits on others show as HITENEMY together with its combo, and in duel scenes
        // hits show as HITENEMY. Defended hits show no number.
        if (IsMainPlayer() || (MainCameraControl.Instance() != null && MainCameraControl.Instance().followTarget == transCached))
        {
            if (MainCameraControl.Instance().IsCameraZoomIn)
            {
                MainCameraControl.Instance().SetCameraZoomin(false);
            }

            DisplayNum.DisplayType displayType = DisplayNum.DisplayType.BEHIT;
            if (attackDef == false)
            {
                DisplayNum.Display(iDamage, attackCrit, false, attackBreakDef, displayType, damagePosVec3, dirVec3);
            }
        }
        else if (Singleton<ObjManager>.GetInstance().PlayerCha)
        {
            if (iSrcID == Singleton<ObjManager>.GetInstance().PlayerCha.objID)
            {
                DisplayNum.DisplayType displayType = DisplayNum.DisplayType.HITENEMY;
                if (attackDef == false)
                {
                    DisplayNum.Display(iDamage, attackCrit, false, attackBreakDef, displayType, damagePosVec3, dirVec3);
                }

                if (Singleton<ObjManager>.GetInstance().PlayerCha)
                {
                    Singleton<ObjManager>.GetInstance().PlayerCha.ShowComboHitNum((Int32)iComboHitNum);
                }
            }
        }
        else if (ClientCI.GetClientCI() != null && ClientCI.GetClientCI().IsInDuelScn())
        {
            DisplayNum.DisplayType displayType = DisplayNum.DisplayType.HITENEMY;
            if (attackDef == false)
            {
                DisplayNum.Display(iDamage, attackCrit, false, attackBreakDef, displayType, damagePosVec3, dirVec3);
            }
        }
        ModelMethodMain mMethodMain = GameManager.gameManager.MethodManager.GetModelMethodMainByID(iMethodMainID);
        if (mMethodMain == null)
        {
            return;
        }

        HandleBeAttackEffect(mMethodMain, dirQuat, sourceCha);
        HandleBeAttackSound(mMethodMain);
        HandleBeAttackHitType(mMethodMain);
    }

    private Boolean HandleBeAttackDamage(MethodBase method)
    {
        return false;
    }

    /// <summary>
    /// Client damage. It computes the damage, adds rage, subtracts HP, tells the running method,
    /// and shows the number. It returns true when HP falls under 1, and a character other than the
    /// main player then dies and is scheduled for removal.
    /// </summary>
    private Boolean HandleBeAttackDamage_Client(MethodBase method)
    {
        if (method == null)
        {
            return false;
        }

        if (method.sourceCha == null)
        {
            return false;
        }

        Single finallyDmagtoHp = CaculateSkillDamage(method);

        // A non-positive max HP is treated as 1 so the ratio below stays defined.
        Int32 maxHp = (Int32)maxHitPoint;
        if (maxHp <= 0)
        {
            maxHp = 1;
        }

        // Damage 200 on 1000 max HP with 2000 rage adds 1000 * 0.2 * (1.2 - 0.2) = 200 rage. Above
        // 12000 rage the factor is negative.
        Single rageAdd = 1000f * (finallyDmagtoHp / maxHp) * (1.2f - ragePoint / 10000f);
        ChangeRagePoint_Client(rageAdd);
        ChangeHitPoint_Client(-finallyDmagtoHp);

        if (currMethod != null)
        {
            currMethod.OnOwnerGetDamage(method, finallyDmagtoHp);
        }

        Transform damagePos = GlobalFunction.FindClientChaChildByName(this, "DamagePos");
        Vector3 damagePosVec3 = Vector3.zero;
        if (damagePos == null)
        {
            damagePosVec3 = transform.position + new Vector3(0f, 2f, 0f);//头顶
        }
        else
        {
            damagePosVec3 = damagePos.position;
        }

        if (IsPlayer() == true)
        {
			DisplayNum.Display((Int32)finallyDmagtoHp, attackCrit, false, attackBreakDef, DisplayNum.DisplayType.BEHIT,damagePosVec3);
        }
        else
        {
            DisplayNum.Display((Int32)finallyDmagtoHp, attackCrit, false, attackBreakDef, DisplayNum.DisplayType.HITENEMY, damagePosVec3);
        }

        // 伤害溢出时，主角回复一半血量，其他角色进入死亡流程
        if (hitPoint < 1)
        {
            if (IsMainPlayer())
            {
                // ChgAtb_MaxHP / 2 uses integer division, so 1601 gives 800.
                Int32 iNum = GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_MaxHP);
                SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_HP,iNum/2,true);

                return true;
            }
            else
            {
                SetDeadPELRERA(method, GlobalDefine.ObjDestroyType.ObjDestroyType_DelayVanish);
                SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_HP, 0, true);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Kills the character and schedules its removal. Characters other than the main player wait
    /// GetDestroyDelayTime unless the type is Vanish. A crit from a break-up method has a 50%
    /// chance to shatter the body and remove it at once; otherwise a ragdoll is tried. The main
    /// player is removed only in HalfOnLine mode.
    /// </summary>
    public void SetDeadPELRERA(MethodBase method = null, GlobalDefine.ObjDestroyType destroyType = GlobalDefine.ObjDestroyType.ObjDestroyType_DelayVanish)
    {
        if (stateManager != null)
        {
            if ((stateManager.GetCurrStateType() != GlobalDefine.RoleState.STATE_FLOAT) && (stateManager.GetCurrStateType() != GlobalDefine.RoleState.STATE_HITDOWN))
            {
                stateManager.ChangeState(GlobalDefine.RoleState.STATE_DIE, 0, false);
            }
        }

        SetDie(true);

        if (!IsMainPlayer())
        {
            Single destoryDelayTime = 0.0f;

            if (destroyType != GlobalDefine.ObjDestroyType.ObjDestroyType_Vanish)
            {
                destoryDelayTime = GetDestroyDelayTime();
                if (method != null && method.methodMainModel != null)
                {
                    if (method.methodMainModel.hitDeadType == GlobalDefine.HitDeadType.HITDEADTYPE_BREAKUP
                        && attackCrit == true
                        && UnityEngine.Random.Range(0, 100) + 1 <= 50)
                    {
                        HandleDeadBreakUp();
                        destoryDelayTime = 0;
                    }
                    else
                    {
                        HandleDeadFloat_Client(method);
                    }
                }
            }

           
            Singleton<ObjManager>.GetInstance().RemoveObj((Int32)objID, destoryDelayTime);
        }
        else
        {
            if (GameManager.gameManager.ClientNetType == GlobalDefine.ClientNetConnectType.HalfOnLine)
            {
                Singleton<ObjManager>.GetInstance().RemoveObj((Int32)objID, GetDestroyDelayTime());
            }

        }
    }

    #region --受击闪白--

    /// <summary>
    /// Restores normal material brightness.
    /// </summary>
    public void ClearBeAttackFlash()
    {
        if (materialeffectController != null)
        {
            materialeffectController.SetMaterialColorFinalScale(1f, 0);
        }
    }

    /// <summary>
    /// Brightens the material to 2.5 for 0.2 seconds, then sets it back to 1.
    /// </summary>
    IEnumerator BeAttackFlash()
    {
        // 使角色表面变白（使角色变白ing）
        if (materialeffectController != null)
        {
            materialeffectController.SetMaterialColorFinalScale(2.5f, 0);
        }

        yield return new WaitForSeconds(0.2f);

        if (materialeffectController != null)
        {
            materialeffectController.SetMaterialColorFinalScale(1f, 0);
        }
    }

    /// <summary>
    /// Restarting by name makes each hit begin a new 0.2 second flash. Unity cannot run coroutines
    /// on an inactive object, so inactive objects are skipped.
    /// </summary>
    private void SetBeAttackFlash()
    {
        if (materialeffectController == null)
        {
            return;
        }
        if (gameObject.activeInHierarchy == false)
        {
            return;
        }

        StopCoroutine("BeAttackFlash");
        StartCoroutine("BeAttackFlash");
    }

    #endregion

    /// <summary>
    /// Plays the hit or defence effect for 0.5 s at the named child, turned opposite to the attack
    /// direction. It then flashes the body and lightly shakes the camera when the main player is
    /// the attacker and the camera is not already shaking.
    /// </summary>
    private void HandleBeAttackEffect(ModelMethodMain methodModel, Quaternion attackQuat, ClientCha sourceCha)
    {
        Transform pos = null;
        String effectPosName;
        Int32 effectID;
        if (attackDef == false)
        {
            effectPosName = methodModel.hitEffectPosName;
            effectID = methodModel.hitEffectID;
            attackQuat = GlobalFunction.OppositeQuaternion(attackQuat);
        }
        else
        {
            Tab_RoleModel tabRoleModel = TableManager.GetRoleModelByID(GetObjModelIDIncludeChangeModel(), 0);
            if (tabRoleModel == null)
            {
                return;
            }
            effectPosName = tabRoleModel.DefEffectPosName;
            effectID = tabRoleModel.DefEffectID;
            attackQuat = GlobalFunction.OppositeQuaternion(attackQuat);
        }

        //播放受击动效
        pos = GlobalFunction.FindClientChaChildByName(this, effectPosName);
		if (pos != null)
        {
            uint perGlobalID = 0;
		 GameManager.gameManager.EffectManager.PlayEffect(effectID, null, pos.position, attackQuat, 0.5f, out perGlobalID, gameObject.layer,IsMainPlayer());

		}		
		// 播放闪白
		SetBeAttackFlash();
		
        if (sourceCha != null && sourceCha.IsMainPlayer() && MainCameraControl.Instance().IsCameraShaking() == false)
        {
            MainCameraControl.Instance().ShakeCamera(attackQuat * Vector3.forward * 0.1f, 0.1f);
        }
    }
    


    /// <summary>
    /// The hit sound comes from the method, while defended hits use the model's defence sound.
    /// </summary>
    private void HandleBeAttackSound(ModelMethodMain methodModel)
    {
        if (methodModel == null)
        {
            return;
        }

        Int32 soundid = 0;
        if (attackDef == false)
        {
            soundid = methodModel.hitAudioID;
            GameManager.gameManager.SoundManager.PlaySoundEffectAtPos(beHitAudioID, transform.position);
        }
        else
        {
            Tab_RoleModel tabRoleModel = TableManager.GetRoleModelByID(GetObjModelIDIncludeChangeModel(), 0);
            if (tabRoleModel != null)
            {
                soundid = tabRoleModel.DefSoundsID;
            }
        }

        GameManager.gameManager.SoundManager.PlaySoundEffectAtPos(soundid, transform.position);
    }

    /// <summary>
    /// Client version. The undefended effect faces against the push direction from GetHitMoveSpeed,
    /// while a defended hit keeps the current facing.
    /// </summary>
    private void HandleBeAttackEffect_Client(MethodBase method)
    {
        Transform pos = null;
        String effectPosName;
        Int32 effectID;
        Quaternion attackQuat = chaRotation;

        if (attackDef == false)
        {
            effectPosName = method.methodMainModel.hitEffectPosName;
            effectID = method.methodMainModel.hitEffectID;
            Quaternion effectRotation =
                                Quaternion.LookRotation(GetHitMoveSpeed(method, Vector3.forward));
            attackQuat = GlobalFunction.OppositeQuaternion(effectRotation);
        }
        else
        {
            Tab_RoleModel tabRoleModel = TableManager.GetRoleModelByID(GetObjModelIDIncludeChangeModel(), 0);
            if (tabRoleModel == null)
            {
                return;
            }
            effectPosName = tabRoleModel.DefEffectPosName;
            effectID = tabRoleModel.DefEffectID;
        }

        //播放受击动效
        pos = GlobalFunction.FindClientChaChildByName(this, effectPosName);
		
        if (pos != null)
        {
            uint perGlobalID = 0;
			GameManager.gameManager.EffectManager.PlayEffect(effectID, null, pos.position, attackQuat, 0.5f, out perGlobalID, gameObject.layer, IsMainPlayer());

		}
		
        // 播放闪白
		SetBeAttackFlash();

		if (method.sourceCha.IsMainPlayer() && MainCameraControl.Instance().IsCameraShaking() == false)
        {
            MainCameraControl.Instance().ShakeCamera(attackQuat * (Vector3.forward * 0.1f), 0.1f);
        }
    }

    private void HandleBeAttackSound_Client(MethodBase method)
    {
        Int32 soundid = 0;
        if (attackDef == false)
        {
            soundid = method.methodMainModel.hitAudioID;
            GameManager.gameManager.SoundManager.PlaySoundEffectAtPos(beHitAudioID, transform.position);
        }
        else
        {
            Tab_RoleModel tabRoleModel = TableManager.GetRoleModelByID(GetObjModelIDIncludeChangeModel(), 0);
            if (tabRoleModel != null)
            { 
                soundid = tabRoleModel.DefSoundsID;
            }
        }

        GameManager.gameManager.SoundManager.PlaySoundEffectAtPos(soundid, transform.position);
    }

    /// <summary>
    /// Resets the per-hit flags before a new hit is processed.
    /// </summary>
    void ClearFightImpact()
    {
        attackDef = false;
        attackBreakDef = false;
        attackCrit = false;
        attackDoubleHit = false;
    }

    /// <summary>
    /// Server-driven hit. It sets the attacker's target, resets the flags and checks defence. For
    /// undefended hits it applies collision shake, hit-stop (except for bosses) and the cast
    /// interrupt. Returns whether the hit was undefended.
    /// </summary>
    public Boolean SetBeAttack(MethodBase method, SkillTrigger trigger)
    {
        if (method == null)
        {
            return false;
        }

        //NPC的targetChaID设置为攻击它的objID（攻击者）
        if ((method.sourceCha.IsMainPlayer()) && (method.sourceCha.GetTargetCha() == null))
        {
            method.sourceCha.SendTargetChaID(objID);
        }

        ClearFightImpact();
        
        attackCha = method.sourceCha;

        HandleBeAttackDef(method);

        Boolean beHit = false;
        if (attackDef == false)
        {
            HandleBeAttackDamage(method);

            // The shake points along the attacker's yaw using trigger floats 7 to 9 and lasts
            // floatData[10] milliseconds, so 200 becomes 0.2 s.
            SetCollisionShake(GlobalFunction.IgnoreXZRotation(attackCha.chaRotation) *
                                                  new Vector3(trigger.floatData[7],
                                                              trigger.floatData[8],
                                                              trigger.floatData[9]), 
                                                  trigger.floatData[10] / 1000f);

            if (!IsBoss())
            {
                // Hit-stop from trigger frames at 25 per second, so 5 frames is 0.2 s.
                SetLockFrameTime(trigger.shortData[2] / 25.0f);    // 延迟时间
            }

            // 打断打坐
            if (castManager != null)
            {
                castManager.OnEvent(GlobalDefine.EventType.EVENT_TYPE_BEHIT);
            }

            beHit = true;
        }

        return beHit;
    }

    #endregion

    #region --Current FightImpact Client--

    /// <summary>
    /// 客户端版伤害函数
    /// </summary>
    /// <param name="method"></param>
    /// <param name="trigger"></param>
    /// <returns></returns>
    public Boolean SetBeAttack_Client(MethodBase method, SkillTrigger trigger)
    {
        // Client-driven hit. The handlers run in order because the later ones read the attackDef
        // that the defence step sets: defence, PZ, reaction state, effect, sound, then combo and
        // blood bars. Only undefended hits then get damage, knockback, buffs, shake, hit-stop and
        // the cast interrupt.
        if (method == null)
        {
            return false;
        }

        ClearFightImpact();

        attackCha = method.sourceCha;

        // Each side picks the other as its target when it had none.
        if (GetTargetCha() == null)
        {
            SendTargetChaID(method.sourceCha.objID);
        }
        if (method.sourceCha.GetTargetCha() == null)
        {
            method.sourceCha.SendTargetChaID(objID);
        }

        HandleBeAttackDef_Client(method);
        HandleBeAttackPZ_Client(method);
        HandleBeAttackHitType_Client(method);
        HandleBeAttackEffect_Client(method);
        HandleBeAttackSound_Client(method);

        // The combo is counted on the attacker.
        attackCha.SetComboHitNum_Client(method);
        CheckIsNeedShowBlood_Client(method.sourceCha);

        Boolean beHit = false;

        if (attackDef == false)
        {
            // Damage runs after the effect and sound, so the attackCrit that CaculateSkillDamage
            // sets affects only the damage number and the later death handling.
            HandleBeAttackDamage_Client(method);
            HandleBeAttackMove_Client(method);
            HandleBeAttackBuff_Client(method);


            SetCollisionShake(GlobalFunction.IgnoreXZRotation(attackCha.chaRotation) *
                                              new Vector3(trigger.floatData[7],
                                                          trigger.floatData[8],
                                                          trigger.floatData[9]), trigger.floatData[10] / 1000f);

            if (!IsBoss())
            {
                SetLockFrameTime(trigger.shortData[2] / 25.0f);    // 延迟时间
            }

            // 打断打坐
            if (castManager != null)
            {
                castManager.OnEvent(GlobalDefine.EventType.EVENT_TYPE_BEHIT);
            }

            beHit = true;
        }
        else
        {
            // A defended hit still gives 6 rage.
            ChangeRagePoint_Client(6);
        }

        return beHit;
    }
    public void SetClientCI(ClientCI _clientCI)
    {
        clientCI = _clientCI;
    }

    public ClientCI GetClientCI()
    {
        return clientCI;
    }

    /// <summary>
    /// 设置atb
    /// </summary>
    /// <param name="iType"></param>
    /// <param name="iData"></param>
    /// <param name="isRefAtb">是否刷新AtbChanged.</param>
    /// <returns></returns>
    public Boolean SetChaAtb(Int32 iType, Int32 iData, Boolean isRefAtb = false)
    {
        // Writes an attribute and its float mirror, then refreshes the matching UI. Unknown types
        // are still stored in iAtb but return false, and out-of-range types return false without
        // writing. With isRefAtb set, the main player also notifies Lua and updates the rage bars.
        if (iType < 0)
        {
            return false;
        }

        if (iType >= (int)GlobalDefine.CharAtb.ChgAtb_Count)
        {
            return false;
        }

        iAtb[iType] = iData;

        if (iType == (Int32)GlobalDefine.CharAtb.ChgAtb_HP)
        {
            hitPoint = (Single)iData;
            ShowHitPoint();
        }
        else if (iType == (Int32)GlobalDefine.CharAtb.ChgAtb_MaxHP)
        {
            maxHitPoint = (Single)iData;
            ShowHitPoint();
        }
        else if (iType == (Int32)GlobalDefine.CharAtb.ChgAtb_MP)
        {
            manaPoint = (Single)iData;
           ShowManaPoint();
        }
        else if (iType == (Int32)GlobalDefine.CharAtb.ChgAtb_MaxMP)
        {
            maxManaPoint = (Single)iData;
            ShowManaPoint();
        }
        else if (iType == (Int32)GlobalDefine.CharAtb.ChgAtb_Dander)
        {
            ragePoint = (Single)iData;
            ShowRagePoint();
        }
        else if (iType == (Int32)GlobalDefine.CharAtb.ChgAtb_MaxDander)
        {
            maxRagePoint = (Single)iData;
            ShowRagePoint();
        }
        else if (iType == (Int32)GlobalDefine.CharAtb.ChgAtb_PZ)
        {
            pzPoint = (Single)iData;
            ShowPZPoint();
        }
        else if (iType == (Int32)GlobalDefine.CharAtb.ChgAtb_MAXPZ)
        {
            maxPZPoint = (Single)iData;
            ShowPZPoint();
        }
        else if (iType == (Int32)GlobalDefine.CharAtb.ChgAtb_RunSpeed)
        {
            // Run speed goes to navigation divided by 100 and is copied to the partner.
            chaSpeed = iData;
            if (IsDie() == false)
            {
                Navigation.SetSpeed((uint)objID, chaSpeed/100);
            }

            if (myPartner != null)
            {
                myPartner.SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_RunSpeed, iData);
            }
        }
        else if (iType == (Int32)GlobalDefine.CharAtb.ChgAtb_ChaLevel)
        {
            chaLevel = iData;
        }
        else if (iType == (Int32)GlobalDefine.CharAtb.ChgAtb_Sin)
        {
            atbSin = iData;
        }
        else if (iType == (Int32)GlobalDefine.CharAtb.ChgAtb_Profession)
        {
            chaProfession = iData;
        }
        else
        {
            DebugLogger.Log("clientcha set atb iType not exist");
            return false;
        }


        // Reaching exactly level 30 refreshes the PK model.
        if (iType == (Int32)GlobalDefine.CharAtb.ChgAtb_ChaLevel)
        {
            if (chaLevel == 30)
            {
                UtilsForLua.RefreshPKModel(this);
            }
        }

        if (isRefAtb && IsMainPlayer())
        {
            LuaManager.GetInstance().CallLuaFunctionScript("OnUIEvent", "AtbChangedManager",
                                                          null, "OnAtbChangedHandeler",
                                                          (GlobalDefine.CharAtb)iType,
                                                          (Int32)iData
                                                  );


            
            if (iType == (Int32)GlobalDefine.CharAtb.ChgAtb_Dander || iType == (Int32)GlobalDefine.CharAtb.ChgAtb_MaxDander)
            {
                if (SkillBarLogic.Instance() != null)
                {
                    SkillBarLogic.Instance().ChangeRage(GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_Dander), 
                                                        GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_MaxDander));
                }
                if (NewBieSkillBarLogic.Instance() != null)
                {
                    NewBieSkillBarLogic.Instance().ChangeRage(GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_Dander),
                                                        GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_MaxDander));
                }
            }
        }

        return true;
    }

    /// <summary>
    /// 获取销毁用的延迟时间
    /// </summary>
    /// <returns></returns>
    public Single GetDestroyDelayTime()
    {
        // Removal delay after death: 1 second, plus 1.5 for dissolve, plus either 1 for ragdoll or
        // the death animation length. Dissolve with a 2 second death animation gives 1 + 2 + 1.5 =
        // 4.5.
        Single destoryDelayTime = 1.0f;
        Single dissolveTime = 0f;
        Single ragdollTIme = 0.0f;

        if(IsDeadDissolve())
        {
            dissolveTime = 1.5f;
        }
        
        //播放死亡动画(需要找表)
        if (IsDeadFloat())
        {
            ragdollTIme = 1.0f;
        }
        else
        {
            Tab_RoleModel tabRoleModel = TableManager.GetRoleModelByID(objModelID, 0);
            if ((tabRoleModel != null) && (animationController != null))
            {
                destoryDelayTime += animationController.GetAnimationLength(tabRoleModel.DeadAnim);
            }
        }

        return destoryDelayTime + dissolveTime + ragdollTIme;
    }

    /// <summary>
    /// Dead时是否Dissolve
    /// </summary>
    /// <returns></returns>
    public Boolean IsDeadDissolve()
    {
        // Dissolve is on when the role table's DeadDissolve is nonzero.
        Tab_RoleAttr tabRoleAttr = TableManager.GetRoleAttrByID(objAttrID, 0);
        if (tabRoleAttr == null)
        {
            return false;
        }
        if (tabRoleAttr.DeadDissolve == 0)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// 处理死亡流程中的溶蚀效果
    /// </summary>
    /// <param name="deltaTime"></param>
    void HandleDissolveEffect(Single deltaTime )
    {
        // With deltaTime 4.5, this waits 3 seconds before enabling the dissolve effect, leaving
        // the same 1.5 seconds that GetDestroyDelayTime adds for dissolve. A deltaTime of 1.5 or
        // less starts no dissolve.
        if (!IsDeadDissolve())
        {
            return;
        }

        Single dissolveDelayTime = deltaTime - 1.5f;
        if (dissolveDelayTime <= 0)
        {
            return;
        }

        StartCoroutine(DelayDissolve(dissolveDelayTime));
    }

    IEnumerator DelayDissolve(Single delayTime)
    {
        yield return new WaitForSeconds(delayTime);
        if (materialeffectController != null)
        {
            materialeffectController.EnableDissolveEffect(0, 1.5f);//溶蚀
        }
    }

    /// <summary>
    /// Called with the time left before removal; it also breaks any running skill.
    /// </summary>
    public void OnWillDestroy(Single deltaTime)
    {
        HandleDissolveEffect(deltaTime);
        if (currMethod != null)
        {
            currMethod.BreakMethod(true, true, false);
        }
    }
    #endregion

    /// <summary>
    /// Shared teardown for OnCache and OnDestroy. It leaves the visibility lists, partner links and
    /// QingGong, removes the AI entity, closes the main player's dialog with this NPC, and releases
    /// head info and mount. It then raises onClientChaDestroyByUnity, breaks the cast, disposes
    /// buffs and flags, and stops the partner effect.
    /// </summary>
    private void CleanUp()
    {
        if (clientChaType == GlobalDefine.ClientChaType.ClientCha_OtherPlayer)
        {
            RemoveListNode();
        }

        CleanUpPartnerRelation();

        StopQingGong();

        // Operator precedence makes this (a non-player in a local copy scene) or the main player.
        if (!IsPlayer() && Singleton<SceneMng>.GetInstance().bLocalCopyScn || IsMainPlayer())
        {
            if (aiEntity != null)
            {
                TSingleton<AIEnityManager>.instance.RemoveEntity(aiEntity);
            }
        }

        if (clientChaType == GlobalDefine.ClientChaType.ClientCha_NPC)
        {
            ClientCha playerCha = Singleton<ObjManager>.GetInstance().PlayerCha;
            // GetComponents fills a pooled list to find the NPC component.
            List<ClientCha_NPC> ls_cha_npc = null;
            ListPool.Instance.Get<ClientCha_NPC>(out ls_cha_npc, 20);
            GetComponents(ls_cha_npc);
            ClientCha_NPC clientCha_Npc = ls_cha_npc.Count > 0 ? ls_cha_npc[0] : null;
            ListPool.Instance.Remove<ClientCha_NPC>(ls_cha_npc);
            if (clientCha_Npc != null && playerCha != null && playerCha.targetNPC != null && playerCha.targetNPC.objID == clientCha_Npc.m_targetNPC.objID)
            {
                if (UIManager.Instance() != null && UIManager.Instance().IsUIShow(UIInfo.OptionDialogRoot))
                    UIManager.CloseUI(UIInfo.OptionDialogRoot);
                MainCameraControl.Instance().SetCameraZoomin(false);
                clientCha_Npc.HideOrShowChaDialog();
            }
        }


        if (headInfoHodler != null)
        {
            headInfoHodler.ReleaseHeadInfo();
            headInfoHodler = null;
        }

        if (mountManager != null)
        {
            mountManager.Dispose();
            mountManager = null;
        }
		
        if(onClientChaDestroyByUnity != null)
        {
            onClientChaDestroyByUnity(this);
        }
        
        if (castManager != null)
        {
            castManager.BreakCast(true);
        }

        if (buffManager != null)
        {
            buffManager.Dispose();
        }

        if (chaStateFlagManager != null)
        {
            chaStateFlagManager.Dispose();
            chaStateFlagManager = null;
        }
        ClearBeAttackFlash();
        
        mPathFinder = null;
        currMethod = null;
        standbyAnimation = String.Empty;
        Title = String.Empty;
        onShowStateChanged = null;

        if (myOwner != null)
        {
            myOwner.onShowStateChanged -= OnOtherChaModelState;
        }

        if (partnerEffectGlobalID > 0)
        {
            GameManager.gameManager.EffectManager.StopEffect(partnerEffectGlobalID);
        }
    }

    /// <summary>
    /// Pooled objects are cleaned up, then handed back to the base cache.
    /// </summary>
    public override void OnCache()
    {
        CleanUp();
        base.OnCache();
    }

    /// <summary>
    /// After cleanup bIsInUse is false, so the custom == treats this instance as null.
    /// </summary>
    public override void OnDestroy()
    {
        CleanUp();
        bIsInUse = false;
        base.OnDestroy();
    }

    
    /// <summary>
    /// Dispatches the load-finished handling by character type, then lets buffs attach to the new
    /// model.
    /// </summary>
    public override void OnModelLoaded()
    {
        switch (clientChaType)
        {
            case GlobalDefine.ClientChaType.ClientCha_OtherPlayer:
                OtherPlayer_NotifyModelLoaded();
                break;
            case GlobalDefine.ClientChaType.ClientCha_MainPlayer:
                MainPlayer_NotifyModelLoaded();
                break;
            default:
                Npc_NotifyModelLoaded();
                break;
        }

        if (buffManager != null)
        {
            buffManager.OnModelLoadFinish();
        }
    }

    /// <summary>
    /// Destroys the model at once rather than at the end of the frame.
    /// </summary>
    public void RemoveModelObj()
    {
        DestroyImmediate(modelObj);
    }

    /// <summary>
    /// Moves to x, z through the base class and keeps the current height during QingGong;
    /// lastMovePos and the shadow then follow.
    /// </summary>
    public override void SetPositionPELRERA(Single x, Single z)
    {
        Single posy = transCached.position.y;

        base.SetPositionPELRERA(x, z);

        if (IsQingGongState())
        {
            // 轻功状态下保持当前高度
            transCached.position = new Vector3(x, posy, z);
        }

		lastMovePos = transCached.position;
        ResetShadow();
    }

    /// <summary>
    ///  传送到角色指定的位置
    /// </summary>
    /// <param name="x"></param>
    /// <param name="z"></param>
    public void Trans(Single x, Single z)
    {
        // Teleport. It interrupts casting, stops running, and places the character and its
        // partner. For the main player it also resets camera zoom, auto search and the AI's start
        // position (unless auto-following), then reports the move with TransStatus.
        if (castManager != null)
        {
            castManager.OnEvent(GlobalDefine.EventType.EVENT_TYPE_TRANS);
        }

        StopRun();
        SetPositionPELRERA(x, z);
        // The height is set from the ground height at x, z after the base move.
        Single y = GetPositionPELRERAHeight(x, z);
        transCached.position = new Vector3(x, y, z);

        if (myPartner != null)
        {
            myPartner.StopRun();
            myPartner.SetPositionPELRERA(x, z);
        }

        if (!IsMainPlayer())
        {
            return;
        }

        if (MainCameraControl.Instance().IsCameraZoomIn)
        {
            MainCameraControl.Instance().SetCameraZoomin(false);
        }

        PathFinder.MoveStatus moveStatus;
        moveStatus = PathFinder.MoveStatus.TransStatus;

        if (AutoSearchManager.instance)
        {
            AutoSearchManager.instance.StopSearch();
        }

        if (aiEntity != null)
        {
            if (GetClientCI() != null)
            {
                if (!GetClientCI().isAutoFollowing)
                {
                    aiEntity.Reset();
                    aiEntity.SetBBValue("InitPosition", transCached.position);
                }
            }
        }

        SendChaMove(transform.position, chaRotation, moveStatus, Vector3.zero, 0);
    }

    /// <summary>
    /// Group ranges: 0 to 5 enemy, 6 to 9 in-fighting, 10 to 19 neutral, above 255 TongLingShi,
    /// with the bounds applied as GeoMath.ISIN applies them.
    /// </summary>
    public Boolean IsEnemyNPC()
    {
        return GeoMath.ISIN(GetGroup, 0, 5);
    }

    public Boolean IsNeutralNPC()
    {
        return GeoMath.ISIN(GetGroup, 10, 19);
    }

    public Boolean IsInFightingNPC()
    {
        return GeoMath.ISIN(GetGroup, 6, 9);
    }

    public Boolean IsTongLingShiNPC()
    {
        return (GetGroup > 255);
    }

    public Boolean IsMyEnemy(ClientCha targetCha)
    {
        return IsEnemy(this, targetCha);
    }

    /// <summary>
    /// Hostility rules in order. Escort or YOUJIE on either side means not hostile, and two players
    /// follow the PK rules. In-fighting NPCs only fight each other, and neutral NPCs are not
    /// hostile here. Otherwise different groups are hostile.
    /// </summary>
    public static Boolean IsEnemy(ClientCha srcCha, ClientCha targetCha)
    {
        if (srcCha == null || targetCha == null)
        {
            return false;
        }

        if (srcCha.IsEnbleFlag(GlobalDefine.RoleFlagType.ESCORT)
            || targetCha.IsEnbleFlag(GlobalDefine.RoleFlagType.ESCORT)
            || srcCha.IsEnbleFlag(GlobalDefine.RoleFlagType.YOUJIE)
            || targetCha.IsEnbleFlag(GlobalDefine.RoleFlagType.YOUJIE))
        {
            return false;
        }

        if (srcCha.IsPlayer() && targetCha.IsPlayer())
        {
            return srcCha.IsClientEnemy(targetCha);
        }

        // 在副本活动中，参与副本的怪物或者主角攻击非参与副本的怪物，不会造成伤害值
        if (srcCha.IsInFightingNPC() && !targetCha.IsInFightingNPC() || targetCha.IsInFightingNPC() && !srcCha.IsInFightingNPC())
        {
            return false;
        }

        // 所有攻击Group值为中立阵营的NPC怪都看作非敌方，即攻不还手
        if (srcCha.IsNeutralNPC() || targetCha.IsNeutralNPC())
        {
            return false;
        }
        
        return srcCha.GetGroup != targetCha.GetGroup;
    }

    /// <summary>
    /// Player-versus-player hostility from the scene PK mode. In Specialist mode, when both are
    /// level 30 or above or world flag 404 exceeds 30, the character's own PK mode decides, with
    /// enemy tong membership checked as well. Below that, only an enemy tong is hostile.
    /// </summary>
    private Boolean IsClientEnemy(ClientCha pClient)
    {
        if (pClient == this)
        {
            return false;
        }
        Boolean bIsEnemy = false;
        Int32 iScnPKMode = Singleton<SceneMng>.GetInstance().iScnPKMode;
        Int32 iCharPKMode = GetPKMode;
        switch (iScnPKMode)
        {
            case (Int32)GlobalDefine.PKMode.PKMode_NoFight:
                bIsEnemy = false;
                break;
            case (Int32)GlobalDefine.PKMode.PKMode_All:
                bIsEnemy = true;
                break;
            // Team mode: anyone outside this team is hostile.
            case (Int32)GlobalDefine.PKMode.PKMode_Team:
                bIsEnemy = !IsMyGroup(pClient);
                break;
            case (Int32)GlobalDefine.PKMode.PKMode_Union:
                bIsEnemy = pClient.TongInfo.tongId != TongInfo.tongId;
                break;
            case (Int32)GlobalDefine.PKMode.PKMode_Group:
                bIsEnemy = pClient.GetGroup != GetGroup;
                break;
            case (Int32)GlobalDefine.PKMode.PKMode_Specialist:
                {
                    if (chaLevel >= 30 && pClient.chaLevel >= 30 || clientCI.GetWorldFlag(404) > 30)
                    {
                        switch (iCharPKMode)
                        {
                                //自由
                                case (Int32)GlobalDefine.pkMode_Specialist.PkMode_Free:
                                if (clientCI != null)
                                {
                                    bIsEnemy = clientCI.IsInHatredList(pClient.GetcharID());
                                    if (!bIsEnemy && TongInfo.tongId > 0 && pClient.TongInfo.tongId > 0)
                                    {
                                        bIsEnemy = TongInfo.enemyTongId == pClient.TongInfo.tongId;
                                    }
                                }
                                    break;
                                //队伍派
                                case (Int32)GlobalDefine.pkMode_Specialist.PkMode_Team:
                                    bIsEnemy = !IsMyGroup(pClient);
                                    if (!bIsEnemy && TongInfo.tongId > 0 && pClient.TongInfo.tongId > 0)
                                    {
                                        bIsEnemy = TongInfo.enemyTongId == pClient.TongInfo.tongId;
                                    }
                                    break;
                                //家族派
                                case (Int32)GlobalDefine.pkMode_Specialist.PkMode_Union:
                                    bIsEnemy = pClient.TongInfo.tongId != TongInfo.tongId;
                                    break;
                                //全体派
                                case (Int32)GlobalDefine.pkMode_Specialist.PkMode_All:
                                    bIsEnemy = true;
                                    break;
                            }
                    }
                    else
                    {
                        if (TongInfo.enemyTongId > 0 && TongInfo.enemyTongId == pClient.TongInfo.tongId)
                        {
                            bIsEnemy = true;
                        }
                    }
                }
                break;
        }
        return bIsEnemy;
    }

    /// <summary>
    /// Same team only when both share a nonzero team id.
    /// </summary>
    public virtual Boolean IsMyGroup(ClientCha pClient)
    {
        if (pClient != null)
        {
            return GetGroupID != 0 && GetGroupID == pClient.GetGroupID;
        }
        return false;
    }

    #region --点击响应--

    /// <summary>
    /// Interaction is allowed only for selectable non-players that are not hostile to the main
    /// player.
    /// </summary>
    public override Boolean CanInteract(Boolean showNotice=false)
    {
        if (IsPlayer())
        {
            return false;
        }

        ClientCha playerCha = Singleton<ObjManager>.GetInstance().PlayerCha;
        if (IsEnemy(playerCha,this))
        {
            return false;
        }

        if (!IsCanSelect())
        {
            return false;
        }

        return true;
    }

    #endregion

    #region --伤害计算--
    public Int16 GetSkillLevel(Int16 skillId)
    {
        if (GetClientCI() != null)
        {
            return GetClientCI().SkillManager.GetSkillLevel(skillId);
        }
        return 0;
    }
    
    public Boolean IsCaptain()
    {
        return Singleton<ClientGroupManager>.Instance.IsCaptain();
    }
    
    public Int32 GetMyTeamNum()
    {
        return Singleton<ClientGroupManager>.Instance.GetGroupNum();
    }

    /// <summary>
    /// Integer average of team levels: 30, 31 and 33 give 94 / 3 = 31, and no members give 0.
    /// </summary>
    public Int32 GetTeamLevel()
    {
        Int32 sum = 0;
        Int32 count = Singleton<ClientGroupManager>.Instance.GetGroupNum();
        for (Int32 i = 0; i < count; i++)
        {
            SGroupUnit unit = Singleton<ClientGroupManager>.Instance.GetAt(i);
            if (unit != null)
            {
                sum += unit.nLevel;
            }
        }

        if (count <= 0)
        {
            return 0;
        }
        
        return sum / count;
    }

    /// <summary>
    /// Name of the team member at nIndex, or String.Empty when no unit is found.
    /// </summary>
    public String GetGroupNameByIndex(Int32 nIndex)
    {
        Int32 sz = Singleton<ClientGroupManager>.Instance.GetGroupNum();
        if (nIndex <= sz)
        {
            SGroupUnit unit = Singleton<ClientGroupManager>.Instance.GetAt(nIndex);
            if (unit != null)
            {
                return unit.szName;
            }
        }
        return String.Empty;
    }

    /// <summary>
    /// Adds the attacker's buff bonuses against this role. Each value type 4001 buff whose
    /// AppendValue equals objAttrID adds either a percent or a flat amount, so damage 100 with 20
    /// percent and 15 flat becomes 100 * 1.2 + 15 = 135.
    /// </summary>
    public float HandleAttackerBuffFixDamage(MethodBase method, float totalDamage)
    {
        if (method == null)
        {
            return totalDamage;
        }

        if (method.sourceCha == null)
        {
            return totalDamage;
        }

        if (method.sourceCha.buffManager == null)
        {
            return totalDamage;
        }

		float outAppendCent = 0;
		float outAppendValue = 0;

        var tabBuffValueList = method.sourceCha.buffManager.GetAllRecordLogicHandler();
        if (tabBuffValueList == null)
        {
            return totalDamage;
        }
        for (int i = 0; i < tabBuffValueList.Count; i++)
        {
            if (tabBuffValueList[i] == null)
            {
                continue;
            }
            if (tabBuffValueList[i].ValueType == 4001)
            {
                if (tabBuffValueList[i].AppendValue == objAttrID)
                {
                    if (tabBuffValueList[i].IsCent)
                    {
                        outAppendCent += tabBuffValueList[i].Value;
                    }
                    else
                    {
                        outAppendValue += tabBuffValueList[i].Value;
                    }
                }
            }
        }

        return totalDamage * (1 + outAppendCent / 100f) + outAppendValue;
    }

    /// <summary>
    /// Applies the tiered factors to a reduction percent. 450 gives 100 * 1.0 + 200 * 0.8 + 150 *
    /// 0.6 = 350. Input beyond the 1000 covered by all tiers adds nothing more, and zero or
    /// negative input gives 0.
    /// </summary>
    public int DerateDamageCentDecrease(int curCent)
    {
        Single retVal = 0;
		int cfgCount = g_DamageCentDecrease.GetLength(0);
		for(int i = 0; i < cfgCount && curCent > 0; ++i)
		{
			int cfgCurCent = curCent > (int)g_DamageCentDecrease[i, 0] ?(int)g_DamageCentDecrease[i, 0] : curCent;
			curCent -= (int)g_DamageCentDecrease[i, 0];
			retVal += cfgCurCent  * g_DamageCentDecrease[i, 1];
		}
		return (int)retVal;
    }


    /// <summary>
    /// 公式：a =（pAtk * 0.5f - pDef / 3）* (1 + n) * (1 - m)
    /// </summary>
    public Single CaculateDamage(Int32 apSrc, Int32 dpDes, Int32 IgnoreDPSrc, Int32 ADDitionDamageCentSrc, Int32 derateDamageCentDes)
    {
        // Simple formula. Attack 1000, defence 300, ignore 60, bonus 20 and reduction 10 give (500
        // - 80) * 1.2 * 0.9 = 453.6; the reduced defence floors at 0.
        Single damage = 0;
        Single finalDp = dpDes - IgnoreDPSrc;
        if (finalDp < 0)
        {
            finalDp = 0;
        }

		damage = (apSrc * 0.5f - finalDp / 3.0f) * ( 1 + ADDitionDamageCentSrc / 100f) * (1 - derateDamageCentDes / 100f);
        return damage;
    }

    /// <summary>
    /// 计算技能伤害
    /// </summary>
    /// <param name="method"></param>
    /// <returns></returns>
    public Int32 CaculateSkillDamage(MethodBase method)
    {
        // Full client damage: crit roll, combo bonus, and skill damage by level. Physical and
        // magic parts are then computed, each with effective defence, reduction and flat terms,
        // and summed with the attacker's damage increase. The total is adjusted by attacker buffs,
        // floored at 1 and truncated. Sets attackCrit and attackDoubleHit as side effects.
        if (method == null)
        {
            return 0;
        }
        ClientCha cacher = method.sourceCha;
        if (cacher == null)
        {
            return 0;
        }

        //-------------------------
        // 1.暴击
        Int32 critCentAdd = cacher.GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_CrHit_CentAdd);					// 暴击增加的伤害百分比
        Int32 critCentDecrease = GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_Toughness_CentDecrease);          // 角色坚韧减少的伤害百分比
        Int32 crhit_src = cacher.GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_CrHit);                            // 攻击者暴击
        Int32 crhitRate_src = cacher.GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_ComboHit);                      // 攻击者额外暴击率
        Int32 tougness_des = GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_Toughness);                            // 受击者坚韧
        Int32 tmp_atb = crhit_src + tougness_des;
        if (tmp_atb <= 0)
        {
            tmp_atb = 1;
        }
        // Crit rate is 1.5 * (crit / (crit + toughness) - 0.5) plus extra / 1000. Crit 300,
        // toughness 100 and extra 50 give 1.5 * 0.25 + 0.05 = 0.425, and equal crit and toughness
        // give 0 before the extra.
        Single critHitRate = 1.5f * ((Single)crhit_src / (Single)(tmp_atb) - 0.5f) + crhitRate_src / 1000f;    // 暴击概率

        Single critHit = 1.0f;                                                                                  // 暴击伤害倍率
        if (critHitRate > 0)
        {
            // Roll from 1 to 1000000, scaled to (0, 1].
            Int32 rand = UnityEngine.Random.Range(0, 1000000) + 1;//范围[1,1000000]

            if (critHitRate >= rand / 1000000f)
            {
                attackCrit = true;
				// The crit multiplier is (add - decrease) / 1000, clamped to 1 through 4, so 2000
				// and 500 give 1.5.
				critHit = (critCentAdd - critCentDecrease) / 1000.0f;
                if (critHit < MinCritHitAddition)
                {
                    critHit = MinCritHitAddition;
                }
                else if (critHit > MaxCritHitAddition)
                {
                    critHit = MaxCritHitAddition;
                }
            }
        }

        // ---------------------
        // 2. 连击
        Single damageAdd = 0.0f;
        if (cacher.comboHitNum >= 2 && cacher.comboHitNum <= MAX_DOUBLE_COMBO_NUM)
        {
            Tab_Combohit pData = TableManager.GetCombohitByID(cacher.comboHitNum, 0);
            damageAdd = pData.DamageIncreaseCent;

            // A combo bonus of 0.5 or more marks the hit as a double hit.
            if (damageAdd >= 0.5f)
            {
                attackDoubleHit = true;
            }
        }

        // ---------------------
        // 技能的物理 和 魔法伤害
        Single physAtk = 0;
        Single physomate = 0;
        Single magicAtk = 0;
        Single magicmate = 0;
        ModelMethodMain mMethodMain = method.GetModelMethodMainCopyFirst();
        if (mMethodMain != null)
        {
            // Skill level comes from the attacker's player skill for the method group; without
            // one, level 0 values are used.
            Int32 iCurSkillLevel = 0;
            ModelPlayerSkill mPlayerSkill = GameManager.gameManager.MethodManager.
                                            GetModelPlayerSkillByMethodGroupID(mMethodMain.methodGroupID);
            if (mPlayerSkill != null)
            {
                iCurSkillLevel = cacher.GetSkillLevel(mPlayerSkill.skillID);
            }

            physAtk = mMethodMain.GetPhysicDamage(iCurSkillLevel);
            physomate = mMethodMain.GetPhysicDamageCent(iCurSkillLevel) / 100.0f;
            magicAtk = mMethodMain.GetMagicDamage(iCurSkillLevel);
            magicmate = mMethodMain.GetMagicDamageCent(iCurSkillLevel) / 100.0f;
        }

        // ---------------------
        // 攻防属性
        Single pAtk = cacher.GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_P_Attack);                          // 攻击者物攻
        Single mAtk = cacher.GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_M_Attack);                          // 攻击者魔攻
        Int32 pDef = GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_P_Defence);                                 // 受击者物防
        Int32 mDef = GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_M_Defence);                                 // 受击者魔防
        Int32 pAddDamage = cacher.GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_P_Attack_Ignore_Defence);      // 攻击者附加物理伤害
        Int32 mAddDamage = cacher.GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_M_Attack_Ignore_Defence);      // 攻击者附加魔法伤害
        Int32 pDerateCent = GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_P_DefenceCent);                      // 受击者物理减伤百分比
        Int32 mDerateCent = GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_M_DefenceCent);                      // 受击者魔法减伤百分比
        Int32 pIgnoreDefNum = cacher.GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_BienftIgnoreDPNum);         // 无视物防
        Int32 mIgnoreDefNum = cacher.GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_BienftIgnore_MP_Define);    // 无视魔防
        Int32 pIgnoreDefCent = cacher.GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_BienfitIgnoreDPCent);      // 无视物防百分比
        Int32 mIgnoreDefCent = cacher.GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_BienftIgnore_Mp_DpCent);   // 无视魔防百分比
        Int32 pIgnoreDerateCent = cacher.GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_P_DefenceCent_Ignore_Level);   // 无视物理减伤百分比
        Int32 mIgnoreDerateCent = cacher.GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_M_DefenceCent_Ignore_Level);   // 无视魔法减伤百分比
        Int32 pDerateDamage = GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_P_Defence_Ignore_Attack);          // 受击者物理伤害减免
        Int32 mDerateDamage = GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_M_Defence_Ignore_Attack);          // 受击者魔法伤害减免

        // ---------------------
        // 物理伤害
        Single fPhysDamage = 0.0f;
        Single fMagicDamage = 0.0f;

        // Effective defence: reduce by the ignore percent in thousandths, then subtract the flat
        // ignore, flooring at 0. Defence 500 with 200 ignored thousandths and 150 flat gives 500 *
        // 0.8 - 150 = 250.
        Int32 pRealDef = (Int32)(pDef * (1000f - pIgnoreDefCent) / 1000f) - pIgnoreDefNum;
        if (pRealDef <= 0)
        {
            pRealDef = 0;
        }

        // The term attack squared over (attack + 2 * defence) stays near the attack value when
        // defence is low: attack 1000 and defence 250 give 1000000 / 1500 = 666.7.
        Single pDivisor = pAtk + pRealDef * 2;
        if (pDivisor <= 1f)
        {
            pDivisor = 1f;
        }

        // The reduction percent, after its ignore, goes through the tiers and is in thousandths:
        // 150 gives 140, so the rate is 0.86.
        Single pDerateRate = (1000f - DerateDamageCentDecrease(pDerateCent - pIgnoreDerateCent)) / 1000f;
        if (pDerateRate < 0f)
        {
            pDerateRate = 0f;
        }

        // Physical damage = (attack term * (1 + combo) * skill percent + flat skill damage) *
        // reduction rate * crit - defender's flat reduction + attacker's flat add. With the
        // numbers above, 100 percent and 100 flat give (666.7 + 100) * 0.86 = 659.3 before the
        // flat terms.
        fPhysDamage = (pAtk * pAtk / pDivisor * (1f + damageAdd) * physomate + physAtk) * pDerateRate * critHit - pDerateDamage + pAddDamage;

        // ---------------------
        // 魔法伤害
        Int32 mRealDef = (Int32)(mDef * (1000f - mIgnoreDefCent) / 1000f) - mIgnoreDefNum;
        if (mRealDef <= 0)
        {
            mRealDef = 0;
        }

        // The magic part mirrors the physical one with the magic attributes.
        Single mDivisor = mAtk + mRealDef * 2;
        if (mDivisor < 1f)
        {
            mDivisor = 1f;
        }

        Single mDerateRate = (1000f - DerateDamageCentDecrease(mDerateCent - mIgnoreDerateCent)) / 1000f;
        if (mDerateRate < 0f)
        {
            mDerateRate = 0f;
        }

        fMagicDamage = (mAtk * mAtk / mDivisor * (1f + damageAdd) * magicmate + magicAtk) * mDerateRate * critHit - mDerateDamage + mAddDamage;

        // Each part floors at 0 separately, so a large physical reduction does not cancel magic
        // damage.
        if (fPhysDamage < 0f)
        {
            fPhysDamage = 0f;
        }

        if (fMagicDamage < 0f)
        {
            fMagicDamage = 0f;
        }

		//-----------------------------------------------------------------------------
        Int32 damageIncrease = cacher.GetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_DamageIncrease);

		float finalDamage = fPhysDamage + fMagicDamage + damageIncrease;

		finalDamage = HandleAttackerBuffFixDamage(method,finalDamage);
        // Every hit deals at least 1.
        if (finalDamage < 1f)
        { finalDamage = 1; }

		return (int)finalDamage;
    }

    /// <summary>
    /// 得到攻击间隔的时间
    /// </summary>
    /// <returns></returns>
    public Single GetAttackInterval()
    {
        // Attack interval in seconds from frames at 25 per second, so 50 frames is 2 s; a missing
        // row gives 0.
        Tab_RoleAttr roleAttr = TableManager.GetRoleAttrByID(objAttrID, 0);
        if (roleAttr == null)
        {
            return 0f;
        }

        return roleAttr.AttackWaitTime / 25.0f;
    }
    #endregion

    #region Notify Model Loaded
    /// <summary>
    /// NPC load finished. A partner takes its owner's visibility; other NPCs show unless a photo
    /// pose hides them.
    /// </summary>
    private void Npc_NotifyModelLoaded()
    {
        if (myOwner != null)
        {
            OnOtherChaModelState(myOwner, myOwner.GetModelState());
        }
        else
        {
            if (GameManager.Photographer.inPose && !isNeedShowInCamera())
            {
                HideOrShowModel(false);
                HideOrShowEffect(false);
            }
            else
            {
                HideOrShowModel(true);
                HideOrShowEffect(true);
            }
            
        }
    }
    /// <summary>
    /// The main player's model is shown at once, and its hanging effects follow the
    /// hide-own-effects preference.
    /// </summary>
    private void MainPlayer_NotifyModelLoaded()
    {
        modelState = ModelState.LoadedAndShowed;
        HideOrShowEffect(!PlayerPreferenceData.HideSelfEffect);
    }
    /// <summary>
    /// Other player's load finished. With bIsVisible still null, the pending load intent decides
    /// visibility and list placement. Otherwise ModelCommand decides: Invalid shows only when some
    /// characters may be shown, this one is on screen and the camera allows it; None applies the
    /// load intent; Hide hides; Show only marks the state, so UpdateNoLock shows the model on a
    /// later frame.
    /// </summary>
    private void OtherPlayer_NotifyModelLoaded()
    {
        Boolean bIsValid = bIsVisible.HasValue;
        //不是有效控制显示状态，强制根据modelState进行创建
        if (!bIsValid)
        {
            if (ModelCommand != ModelCommandType.Invalid)
            {
                DebugLogger.LogError("has not call callback function but modelCommand is wrong :" + ModelCommand);
            }

            switch (modelState)
            {
                case ModelState.LoadingAndToHide:
                    {
                        modelState = ModelState.LoadedAndShowed;
                        bIsVisible = false;
                        HandleVisibleListOnInvisible();
                        HideOrShowModel(false);
                        break;
                    }
                case ModelState.LoadingAndToShow:
                    {
                        modelState = ModelState.LoadedAndShowed;
                        bIsVisible = true;
                        HandleVisibleListOnVisible();
                        HideOrShowModel(true);
                        break;
                    }
                default:
                    {
                        DebugLogger.LogError("modelState is Wrong : " + modelState);
                        break;
                    }
            }
        }
        else
        {
            switch (ModelCommand)
            {
                case ModelCommandType.Invalid:
                    {
                        modelState = ModelState.LoadedAndShowed;
                        Int32 showCount = Singleton<AutoHideChaHandler>.GetInstance().GetShowClientChaCount();
                        if (showCount > 0 && bIsVisible == true)
                        {
                            HideOrShowModel(isNeedShowInCamera());
                        }
                        else
                        {
                            HideOrShowModel(false);
                        }
                        break;
                    }
                case ModelCommandType.None:
                    {
                        switch (modelState)
                        {
                            case ModelState.LoadingAndToHide:
                                {
                                    modelState = ModelState.LoadedAndShowed;
                                    HideOrShowModel(false);
                                    break;
                                }
                            case ModelState.LoadingAndToShow:
                                {
                                    modelState = ModelState.LoadedAndShowed;
                                    HideOrShowModel(true);
                                    break;
                                }
                        }
                        break;
                    }
                case ModelCommandType.HideCommand:
                    {
                        modelState = ModelState.LoadedAndShowed;
                        HideOrShowModel(false);
                        ModelCommand = ModelCommandType.None;
                        break;
                    }
                case ModelCommandType.ShowCommand:
                    {
                        modelState = ModelState.LoadedAndShowed;
                        break;
                    }
            }
        }
    }
    #endregion

    #region Notify LocalState
    /// <summary>
    /// Shows or hides the model through the model state machine. When the state change reports
    /// true, mount visibility, AutoHideChaHandler and hanging effects follow. Head info is created
    /// if missing while the model is shown and sits in a visible list.
    /// </summary>
    public Boolean HideOrShowModel(Boolean bShowModel)
    {
        Boolean bVisibleChanged = false;
        if (bShowModel)
        {
            bVisibleChanged = ShowModel();
        }
        else
        {
            bVisibleChanged = HideModel();
        }

        if (bVisibleChanged)
        {
            if (mountManager != null)
            {
                mountManager.ValidMountVisibleState();
            }

            if (clientChaType == GlobalDefine.ClientChaType.ClientCha_OtherPlayer)
            {
                Singleton<AutoHideChaHandler>.Instance.NotifyVisibleStateChanged(this, bShowModel);
            }

            HideOrShowEffect(bShowModel);
        }

        if (currentInVisibleList != VisibleListType.Invalid
            && currentInVisibleList != VisibleListType.OutOfView)
        {
            if (GetIsModelShow())
            {
                if (headInfoHodler == null)
                {
                    CreateHeadInfo();
                    if (headInfoHodler != null)
                    {
                        headInfoHodler.RefreshClientChaNameBoard();
                    }
                }
            }
        }

        return bVisibleChanged;
    }
    public void HideOrShowEffect(Boolean bShowEffect)
    {
        if (bShowEffect)
        {
            EngineEffectsInterface.HangEffectAutoHideApply(materialeffectController);
        }
        else
        {
            EngineEffectsInterface.HangEffectAutoHideRelease(materialeffectController);
        }
    }

    #region 状态到执行控制器
    //通知状态到执行的控制器
    Boolean ShowModel()
    {
        // Loaded models change layer, loading models record the intent, and unloaded models start
        // loading. onShowStateChanged fires after every call, whether or not anything changed.
        Boolean bIsVisibleChanged = false;
        switch (modelState)
        {
            case ModelState.LoadedAndHide:
            case ModelState.LoadedAndShowed:
                {
                    bIsVisibleChanged = ChangeModelState_Loaded_Internal(true);
                    break;
                }
            case ModelState.LoadingAndToHide:
            case ModelState.LoadingAndToShow:
                {
                    bIsVisibleChanged = ChangeModelState_Loading_Internal(true);
                    break;
                }
            case ModelState.NotLoad:
                {
                    bIsVisibleChanged = ChangeModelState_UnLoaded_Internal(true);
                    break;
                }
        }

        if (onShowStateChanged != null)
        {
            onShowStateChanged(this, GetModelState());
        }

        return bIsVisibleChanged;
    }

    /// <summary>
    /// Hide counterpart of ShowModel, with the same dispatch and notification.
    /// </summary>
    Boolean HideModel()
    {
        Boolean bIsVisibleChanged = false;
        switch (modelState)
        {
            case ModelState.LoadedAndHide:
            case ModelState.LoadedAndShowed:
                {
                    bIsVisibleChanged = ChangeModelState_Loaded_Internal(false);
                    break;
                }
            case ModelState.LoadingAndToHide:
            case ModelState.LoadingAndToShow:
                {
                    bIsVisibleChanged = ChangeModelState_Loading_Internal(false);
                    break;
                }
            case ModelState.NotLoad:
                {
                    bIsVisibleChanged = ChangeModelState_UnLoaded_Internal(false);
                    break;
                }
        }

        if (onShowStateChanged != null)
        {
            onShowStateChanged(this, GetModelState());
        }

        return bIsVisibleChanged;
    }
    #endregion
    #region HeadInfo State
    /// <summary>
    /// Shows the name board while the model is shown, creating head info when it is missing.
    /// </summary>
    void ValidHeadInfoState()
    {
        if (GetIsModelShow())
        {
            if (headInfoHodler != null)
            {
                headInfoHodler.SetNameBoardVisible(true);
            }
            else
            {
                CreateHeadInfo();
                if (headInfoHodler != null)
                {
                    headInfoHodler.RefreshClientChaNameBoard();
                }
            }
        }
    }
    #endregion

    #region --Update By ModelState
    //底层loadFinish,layer和creat的后续处理
    public Boolean ChangeModelState_Loaded_Internal(Boolean bState)
    {
        // Hiding moves the whole hierarchy to HideLayer instead of deactivating it. Showing picks
        // DramaActor for cutscene actors and CityCha for everyone else. The result is true in
        // every case.
        if (modelObj != null)
        {
            if (bState)
            {
                if (clientChaType == GlobalDefine.ClientChaType.ClientCha_CutScene_Actor)
                {
                    Int32 dramaLayer = LayerMask.NameToLayer("DramaActor");
                    GlobalFunction.SetMeAndChildLayerByGetComponentsInChildren(cachedGameObject, dramaLayer);
                }
                else
                {
                    Int32 cityChaLayer = LayerMask.NameToLayer("CityCha");
                    GlobalFunction.SetMeAndChildLayerByGetComponentsInChildren(cachedGameObject, cityChaLayer);
                }
            }
            else
            {
                Int32 hideLayer = LayerMask.NameToLayer("HideLayer");
                GlobalFunction.SetMeAndChildLayerByGetComponentsInChildren(cachedGameObject, hideLayer);
            }
        }
        
        if (bState)
        {
            modelState = ModelState.LoadedAndShowed;
        }
        else
        {
            modelState = ModelState.LoadedAndHide;
        }

        return true;
    }

    public Boolean ChangeModelState_UnLoaded_Internal(Boolean bState)
    {
        if (bState)
        {
            modelState = ModelState.LoadingAndToShow;
            // Showing an unloaded model starts loading and returns the loader's result, while
            // hiding keeps it unloaded.
            return Singleton<ObjManager>.Instance.LoadChaModel(this);
        }
        else
        {
            modelState = ModelState.NotLoad;
            return true;
        }
    }

    /// <summary>
    /// While the model is loading, only the intent is recorded; OtherPlayer_NotifyModelLoaded
    /// applies it when loading ends.
    /// </summary>
    public Boolean ChangeModelState_Loading_Internal(Boolean bState)
    {
        if (bState)
        {
            modelState = ModelState.LoadingAndToShow;
        }
        else
        {
            modelState = ModelState.LoadingAndToHide;
        }

        return true;
    }
    #endregion
    #endregion

    #region VisibleRelated

    #region HandleVisibleState
    /// <summary>
    /// On screen again: the name board is shown and the node moves to the list chosen by
    /// GetVisibleListType.
    /// </summary>
    public void OnBecameVisible()
    {
        bIsVisible = true;
        if (headInfoHodler != null)
        {
            headInfoHodler.SetNameBoardVisible(true);
        }
        HandleVisibleListOnVisible();
    }
    /// <summary>
    /// Off screen: the name board is hidden, the node moves to the out-of-view list, and
    /// AutoHideChaHandler is told.
    /// </summary>
    public void OnBecameInvisible()
    {
        bIsVisible = false;
        if (headInfoHodler != null)
        {
            headInfoHodler.SetNameBoardVisible(false);
        }

        HandleVisibleListOnInvisible();
        Singleton<AutoHideChaHandler>.Instance.NotifyVisibleStateChanged(this, false);
    }

    public void HandleVisibleListOnInvisible()
    {
        Singleton<AutoHideChaHandler>.Instance.AddToInVisibleRelationList(visibleListNode);
        currentInVisibleList = VisibleListType.OutOfView;
    }
    public void HandleVisibleListOnVisible()
    {
        currentInVisibleList = GetVisibleListType();
        Singleton<AutoHideChaHandler>.Instance.AddToVisibleRelationList(currentInVisibleList, visibleListNode);
    }

    public void RemoveListNode()
    {
        Singleton<AutoHideChaHandler>.Instance.RemoveListNode(visibleListNode);
        currentInVisibleList = VisibleListType.Invalid;
    }
    #endregion

    #region VisibleListManager
    /// <summary>
    /// Enemies of the main player go into the StrongEnemy list and everyone else into Normal.
    /// </summary>
    public VisibleListType GetVisibleListType()
    {
        if (Singleton<ObjManager>.Instance.PlayerCha != null)
        {
            if (IsEnemy(Singleton<ObjManager>.Instance.PlayerCha, this))
            {
                return VisibleListType.StrongEnemy;
            }
        }

        return VisibleListType.Normal;
    }

    /// <summary>
    /// Moves the given node to the out-of-view list and records OutOfView.
    /// </summary>
    public void RemoveFromVisibleList(LinkedList<ClientCha> visibleListNode, LinkedListNode<ClientCha> listNode)
    {
        Singleton<AutoHideChaHandler>.Instance.AddToInVisibleRelationList(listNode);
        currentInVisibleList = VisibleListType.OutOfView;
    }

    /// <summary>
    /// Appends to the given list, making a new node for this character when none is passed.
    /// </summary>
    public void AddToVisibleList(LinkedList<ClientCha> visibleListNode, LinkedListNode<ClientCha> listNode)
    {
        if (listNode == null)
        {
            listNode = new LinkedListNode<ClientCha>(this);
        }

        visibleListNode.AddLast(listNode);
    }
    #endregion

    /// <summary>
    /// 设置state
    /// </summary>
    public void OnOtherChaModelState(ClientCha sender, ModelState modelState)
    {
        // Partner side of onShowStateChanged. It matches the owner's model visibility and, when
        // visibility already matches, the owner's hanging effect state.
        if (sender != null)
        {
            if (myOwner == sender)
            {
                Boolean cacheState = sender.GetIsModelShow();
                Boolean oldState = GetIsModelShow();
                if (oldState != cacheState)
                {
                    HideOrShowModel(cacheState);
                }

                if (oldState != cacheState)
                {
                    HideOrShowEffect(cacheState);
                }
                else
                {
                    if (sender.materialeffectController != null && materialeffectController != null && 
                        sender.materialeffectController.HangEffectEnabled != materialeffectController.HangEffectEnabled)
                    {
                        HideOrShowEffect(cacheState);
                    }
                }
            }
        }
    }
    #endregion

    #region QingGong

    /// <summary>
    /// Starts a QingGong jump from a table point, with no forced direction or time.
    /// </summary>
    public bool BeginQingGong(int qingGongBeginID)
    {
        return BeginQingGong(qingGongBeginID, 0);
    }
    /// <summary>
    /// Jumps from one point of a QingGong chain to its neighbour. Direction 0 picks forward when a
    /// next point exists, and backward otherwise. The landing point replaces the target's source
    /// position when LandingX is positive, and a positive _time replaces the table time and
    /// flattens the arc to height 0.
    /// </summary>
    public bool BeginQingGong(int qingGongBeginID, int direction, float _time = 0)
    {
        Tab_QingGongPoint curPointData = TableManager.GetQingGongPointByID(qingGongBeginID, 0);
        if (curPointData == null)
        {
            return false;
        }
        if (curPointData.PrePointID == -1)
        {
            if (OnPlayerBeginQingGong != null)
                OnPlayerBeginQingGong();
            OnPlayerBeginQingGong = null;
        }
        if (direction == 0)
        {
            if (curPointData.NextPointID != -1)
            {
                direction = 1;
            }
            else
            {
                direction = -1;
            }
        }

        Tab_QingGongPoint targetPointData = null;
        Vector3 jumpTargetPosition = Vector3.zero;
        if (direction > 0)
        {
            targetPointData = TableManager.GetQingGongPointByID(curPointData.NextPointID, 0);
        }
        else
        {
            targetPointData = TableManager.GetQingGongPointByID(curPointData.PrePointID, 0);
        }
        if (targetPointData == null)
        {
            return false;
        }
        if(targetPointData.NextPointID == -1)
        {
            if(OnPlayerBeginLastQingGong != null)
                OnPlayerBeginLastQingGong();
            OnPlayerBeginLastQingGong = null;
        }
        jumpTargetPosition = new Vector3(targetPointData.SrcPosX, targetPointData.SrcPosY, targetPointData.SrcPosZ);
        if (targetPointData.LandingX > 0.0f)
        {
            jumpTargetPosition = new Vector3(targetPointData.LandingX, targetPointData.LandingY, targetPointData.LandingZ);
        }
        float time = _time > 0.0f ? _time : curPointData.Time;
        float height = _time > 0.0f ? 0 : curPointData.Height;
        BeginQingGong(jumpTargetPosition, height, time, curPointData.Gravity, new Vector3(curPointData.AddSpeedX, curPointData.AddSpeedY, curPointData.AddSpeedZ), qingGongBeginID, targetPointData.Id, direction);
        return true;
    }
    public void BeginQingGong(Vector3 destination, float height, float time, float gravity, Vector3 addSpeed, int _curPointID, int _nextPointID, int _direction)
    {
        // The control component is added on first use and enabled again for each jump.
        QingGongControl qingGong = GetComponent<QingGongControl>();
        if (qingGong == null)
        {
            qingGong = gameObject.AddComponent<QingGongControl>();
        }
        qingGong.enabled = true;
        qingGong.Begin(this, destination, height, time, gravity, addSpeed, _curPointID, _nextPointID, _direction);
    }


    /// <summary>
    /// Stops any QingGong control on this object, found through a pooled list.
    /// </summary>
    public void StopQingGong()
    {
        List<QingGongControl> ls_qinggong = null;
        ListPool.Instance.Get<QingGongControl>(out ls_qinggong, 20);
        GetComponents(ls_qinggong);
        QingGongControl qingGong = ls_qinggong.Count > 0 ? ls_qinggong[0] : null;
        ListPool.Instance.Remove<QingGongControl>(ls_qinggong);
        if (qingGong != null)
        {
            qingGong.Stop();
        }
    }
    #endregion

    #region --方法（移动Ani属性）--
    public void SetTargetPosition(Int32 nXpos, Int32 nZpos)
    {
        if (aiEntity != null)
        {
            aiEntity.SetTargetPosition(new Vector3(nXpos, 0, nZpos));
        }
    }

    /// <summary>
    /// Copies the main stats from ClientCI. Maxima are set before current values, so each bar
    /// refresh sees the new maximum.
    /// </summary>
    public void RefCurAtb()
    {
        if (GetClientCI() == null)
        {
            return;
        }
        SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_MaxHP, GetClientCI().GetAtb(GlobalDefine.CharAtb.ChgAtb_MaxHP), true);
        SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_MaxMP, GetClientCI().GetAtb(GlobalDefine.CharAtb.ChgAtb_MaxMP), true);
        SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_HP, GetClientCI().GetAtb(GlobalDefine.CharAtb.ChgAtb_HP), true);
        SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_MP, GetClientCI().GetAtb(GlobalDefine.CharAtb.ChgAtb_MP), true);
        SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_Dander, GetClientCI().GetAtb(GlobalDefine.CharAtb.ChgAtb_Dander), true);
        SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_PZ, GetClientCI().GetAtb(GlobalDefine.CharAtb.ChgAtb_PZ), true);
    }
    #endregion

    #region 角色对话气泡
    public void TriggerSpeech(SpeechBubbleManager.SpeechEvent _event, Single floatParam1 = 0, Int32 intParam1 = 0, Int32 intParam2 = 0)
    {
        if (speechBubbleManager != null)
        {
            speechBubbleManager.TriggerEvent(_event, floatParam1, intParam1, intParam2);
        }
    }
    #endregion
    public void SetChaRelationType()
    {
        if (clientChaType == GlobalDefine.ClientChaType.ClientCha_OtherPlayer)
        {
            LuaManager.GetInstance().CallFunction("GlobalFunction.GetRelationType", this);
        }
    }

    /// <summary>
    /// Unlinks the partner and removes it at once. A partner whose owner is not this character is
    /// logged but still removed.
    /// </summary>
    public void RemoveMyPartner()
    {
        if (myPartner != null)
        {
            if (myPartner.myOwner != this)
            {
                DebugLogger.LogError("partner info is not equal");
            }
            myPartner.myOwner = null;
            Singleton<ObjManager>.GetInstance().RemoveObj(myPartner.objID, 0);
            myPartner = null;
        }
    }

    /// <summary>
    /// Clears both directions of any owner or partner link, so neither side keeps a reference to
    /// the other.
    /// </summary>
    public void CleanUpPartnerRelation()
    {
        if (myPartner != null)
        {
            if (myPartner.myOwner != null)
            {
                myPartner.myOwner = null;
            }

            myPartner = null;
        }

        if (myOwner != null)
        {
            if (myOwner.myPartner != null)
            {
                myOwner.myPartner = null;
            }

            myOwner = null;
        }
    }

    /// <summary>
    /// Rebuilds the partner's title from a dictionary entry with this character's name and
    /// refreshes its name board.
    /// </summary>
    public void OnClientChaRename()
    {
        if (myPartner != null)
        {
			myPartner.Title = GCGame.Table.StrDictionary.GetClientDictionaryString("#{14515}",this.Name);
            if (myPartner.headInfoHodler != null)
            {
                myPartner.headInfoHodler.RefreshClientChaNameBoard();
            }
        }
    }

    /// <summary>
    /// Visibility during a photo pose; outside a pose every character shows. NPCs follow the NPC
    /// preference, and the main player shows. Other players show for the others preference, or for
    /// a relation bit whose preference is on.
    /// </summary>
    public Boolean isNeedShowInCamera()
    {
        if(!GameManager.Photographer.inPose)
        {
            return true;
        }
        if (clientChaType == GlobalDefine.ClientChaType.ClientCha_NPC)
        {
            if (PlayerPreferenceData.CameraNPC == 1)
                return true;
        }
        else
        {
            if (clientChaType == GlobalDefine.ClientChaType.ClientCha_MainPlayer)
                return true;
            if (PlayerPreferenceData.CameraOther == 1)
                return true;
            if (PlayerPreferenceData.CameraFriend == 1 && (clientChaRelationType & 1) == 1)
                return true;
            if (PlayerPreferenceData.CameraTong == 1 && (clientChaRelationType & 2) == 2)
                return true;
            if (PlayerPreferenceData.CameraMarry == 1 && (clientChaRelationType & 4) == 4)
                return true;
            if (PlayerPreferenceData.CameraSworn == 1 && (clientChaRelationType & 8) == 8)
                return true;
        }
        return false;
    }
    #region clientcha==
    /// <summary>
    /// Extends Unity's null check: a non-null reference whose bIsInUse is false compares equal to
    /// null. Otherwise UnityEngine.Object equality applies, which also treats a destroyed object as
    /// null.
    /// </summary>
    public static bool operator ==(ClientCha left, ClientCha right)
    {
        if (!object.ReferenceEquals(left, null) && object.ReferenceEquals(right, null))
        {
            if (!left.bIsInUse)
            {
                return true;
            }
        }
        else if (object.ReferenceEquals(left, null) && !object.ReferenceEquals(right, null))
        {
            if (!right.bIsInUse)
            {
                return true;
            }
        }

        return (UnityEngine.Object)left == (UnityEngine.Object)right;
    }

    /// <summary>
    /// Negation of ==, so the two operators agree.
    /// </summary>
    public static bool operator !=(ClientCha left, ClientCha right)
    {
        return !(left == right);
    }
    #endregion

    #region AI Logic
    #region --主角相关--
    public Boolean IsPlayer()
    {
        return bPlayer;
    }

    public Boolean IsBoss()
    {
        return bIsBoss;
    }

    public String Name
    {
        get
        {
            return m_Name;
        }
        set
        {
            m_Name = value;
        }
    }

    /// <summary>
    /// Title text, where a '*'-separated value is read as a dictionary key plus arguments.
    /// 'key*a*b' gives the entry for key with a and b, 'plain' is kept as is, and null or empty
    /// gives String.Empty.
    /// </summary>
    public String Title
    {
        get
        {
            return Title_;
        }
        set
        {
            if (value != null && value.Length > 0)
            {
                // A '*'-separated title is a dictionary key with arguments. At most three
                // arguments are passed.
                String[] sub = value.Split('*');
                if (sub.Length > 3)
                {
                    Title_ = StrDictionary.GetClientDictionaryString(sub[0], sub[1], sub[2], sub[3]);
                }
                else if (sub.Length > 2)
                {
                    Title_ = StrDictionary.GetClientDictionaryString(sub[0], sub[1], sub[2]);
                }
                else if (sub.Length > 1)
                {
                    Title_ = StrDictionary.GetClientDictionaryString(sub[0], sub[1]);
                }
                else
                {
                    Title_ = value;
                }
            }
            else
            {
                Title_ = String.Empty;
            }
        }
    }

    /// <summary>
    /// Time at which the path finder began moving, or -1 when there is no path finder.
    /// </summary>
    public Single BeginMoveTime
    {
        get
        {
            if (mPathFinder == null)
            {
                return -1;
            }
            return mPathFinder.beginMoveTime;
        }
    }
    #endregion

    #region --AI Properties--

    /// <summary> 是否正在做AI判断 </summary>
    public Boolean IsDoingAI
    {
        get
        {
            return isDoingAI;
        }
        set
        {
            isDoingAI = value;
        }
    }
    /// <summary> 上次攻击的时间 </summary>
    public Single LastUseSkillTime
    {
        get
        {
            return lastUseSkillTime;
        }
        set
        {
            lastUseSkillTime = value;
        }
    }

    /// <summary> 上次攻击的技能 </summary>
    public Int32 LastUseSkillID
    {
        get
        {
            return lastUseSkillID;
        }
        set
        {
            lastUseSkillID = value;
        }
    }

    /// <summary> 切换动作的时间 </summary>
    public Single ChangeActionTime
    {
        get
        {
            return changeActionTime;
        }
        set
        {
            changeActionTime = value;
        }
    }

    /// <summary> 下一个巡逻点 </summary>
    public Vector3 NextPatrolPos
    {
        get
        {
            return nextPatrolPos;
        }
        set
        {
            nextPatrolPos = value;
        }
    }

    /// <summary> 自身出生位置 </summary>
    public Vector3 BornPostion
    {
        get
        {
            return bornPostion;
        }
        set
        {
            bornPostion = value;
        }
    }

    /// <summary> 寻路器 </summary>
    public PathFinder PathFinderIns
    {
        get
        {
            return mPathFinder;
        }
    }

    /// <summary>
    /// Transform cached on first access; AIInit assigns it again.
    /// </summary>
    public Transform transCached
    {
        get
        {
            if (m_transCached == null)
            {
                m_transCached = transform;
            }
            return m_transCached;
        }
        set
        {
            m_transCached = value;
        }
    }

    /// <summary>
    /// Path finding needs a living character with positive speed.
    /// </summary>
    public Boolean IsCanFindPath()
    {
        if (IsDie())
        {
            return false;
        }

        return GetSpeed() > 0;
    }


    /// <summary>
    /// Server clock in milliseconds: timesvr 5000, 2.5 s of unscaled time and timebase 1000 give
    /// 6500.
    /// </summary>
    public static Single CurrentTime()
    {
        return (Single)timesvr + Time.unscaledTime * 1000 - timebase;
    }

    public Boolean IsMainPlayer()
    {
        return bMainPlayer;
    }

    #endregion
    /// <summary>
    /// Resets AI timing and caches, sets the pick radius to 0.4, and puts the shadow at the current
    /// position.
    /// </summary>
    public void AIInit()
    {
        lastFindPathTime = 0f;
        stopTime = Time.time;

        lastMovePos = transform.position;
        fRadius = 0.4f;

        lastUseSkillID = -1;
        lastUseSkillTime = Time.time;

        transCached = transform;
        lastCheckPos = transCached.position;

        shadow.pos.x = transCached.position.x;
        shadow.pos.z = transCached.position.z;
    }

    /// <summary>
    /// Stops auto fighting for the main player and syncs the shadow again.
    /// </summary>
    public void StopAIAction()
    {
        if (IsMainPlayer())
        {
            ClientNetMng.GetInstance().clientCI.isAutoFighting = false;
        }
        ResetShadow();
    }

    /// <summary>
    /// The Sure variants skip the MOVE flag check that the Run and TryRun variants apply.
    /// </summary>
    public void SureRunToPosition(Vector3 targetPos)
    {
        mPathFinder.SureRunToPosition(targetPos);
    }

    public void SureRunToTarget(Int32 iTargetID)
    {
        mPathFinder.SureRunToTarget(iTargetID);
    }

    public void RunToTarget(Int32 iTargetID)
    {
        if (IsEnbleFlag(GlobalDefine.RoleFlagType.MOVE))
        {
            mPathFinder.RunToTarget(iTargetID);
        }
    }

    public void RunTo(Vector3 targetPos)
    {
        if (IsEnbleFlag(GlobalDefine.RoleFlagType.MOVE))
        {
            mPathFinder.SetDestination(targetPos);
        }
    }

    public void TryRunTo(Vector3 targetPos)
    {
        if (IsEnbleFlag(GlobalDefine.RoleFlagType.MOVE))
        {
            mPathFinder.SetDestination(targetPos);
        }
    }

    public void TryRunToTarget(Int32 iTargetID)
    {
        if (IsEnbleFlag(GlobalDefine.RoleFlagType.MOVE))
        {
            mPathFinder.RunToTarget(iTargetID);
        }
    }

    /// <summary>
    /// 寻路完成的回调函数
    /// </summary>
    public void OnPathFinish()
    {
        // On arrival or stop, halts navigation for living characters. The main player sends its
        // final position if it was auto pathing, and the move status is cleared.
        if (IsDie() == false)
        {
            Navigation.StopMove((uint)objID);
        }

        if (IsMainPlayer())
        {
            PlayerStoped(mPathFinder.IsAutoPath());
        }

        FinishSearchPath();
        mPathFinder.ClearMoveStatus();
    }

    /// <summary>
    /// For the main player, stopping also ends a long path.
    /// </summary>
    public void StopRun()
    {
        if (IsMainPlayer() && GetClientCI() != null)
        {
            GetClientCI().OnLongPathEnd();
        }
        OnPathFinish();
    }

    /// <summary>
    /// Clears the sure-run request as well as the current move.
    /// </summary>
    public void SureStopRun()
    {
        mPathFinder.ClearSureRunTo();
        mPathFinder.ClearMoveStatus();
    }

    /// <summary>
    /// Sends the stop position, with the facing as the move direction.
    /// </summary>
    public void PlayerStoped(Boolean bSend)
    {
        if (bSend)
        {
            SendChaMove(transform.position, chaRotation, PathFinder.MoveStatus.JoyStickMove, chaRotation * Vector3.forward, 0);
        }
    }

    /// <summary>
    /// A*自动寻路，搜索到新的路径回调该方法
    /// </summary>
    public void OnPathComplete()
    {
    }

    /// <summary>
    /// NPC头顶NPC名字，告诉对象给转身
    /// </summary>
    public void FaceToObject(GameObject obj)
    {
        // Turns the NPC in obj to face this character, after putting targetNPC into IDLE02. NPCs
        // with NoTurnDir, a nonzero Character or no table row stay as they are. The slerp factor
        // 100 * deltaTime reaches 1 for any frame time of 0.01 s or more, so the turn is
        // effectively immediate.
        targetNPC.stateManager.ChangeState(GlobalDefine.RoleState.STATE_IDLE02, 0.0f, false);
        Vector3 tmsPos = transform.position;  // 对方的位置
        Vector3 objPos = obj.transform.position;

        tmsPos.y = 0f;
        objPos.y = 0f;

        Vector3 otherVector = tmsPos - objPos;
        Single vectorMag = otherVector.magnitude;
        // 提前取两个点的水平向量，保证转身时候的水平转向状态
        if (vectorMag >= 0f)
        {
            Tab_RoleAttr tabRoleAttr = TableManager.GetRoleAttrByID(targetNPC.objAttrID, 0);
            if (tabRoleAttr == null || (tabRoleAttr != null && (tabRoleAttr.NoTurnDir || tabRoleAttr.Character != 0)))
            {
                return;
            }
            Quaternion objTargetRoration = Quaternion.LookRotation(otherVector);
            obj.transform.rotation = Quaternion.Slerp(obj.transform.rotation, objTargetRoration, Mathf.Clamp01(100f * Time.deltaTime));

            if (MainCameraControl.Instance().IsCameraZoomIn)
            {
                MainCameraControl.Instance().SetCameraZoomin(false);
            }
        }
    }

    public void FinishSearchPath()
    {
    }

    /// <summary>
    /// A*自动寻路，没有搜索到路径回调该方法
    /// </summary>
    public void OnPathFailed()
    {
    }

    /// <summary>
    /// Applies a server move update for another player. oldFrame 0 means the player stopped; if it
    /// was moving or seeking a path, it paths straight to the given spot. Any other frame means
    /// joystick movement, and -1 also marks the character stuck for 1 second. The shadow then takes
    /// the server position, direction and facing.
    /// </summary>
    public void Adjust(Single curFrame, Single oldFrame, Single posx, Single posz, Single dx, Single dy, Single facedir)
    {
        if (oldFrame == 0)
        {
            if (!bStoped || PathFinderIns.GetMoveStatus() == PathFinder.MoveStatus.SeekPathStatus)
            {
                StopRun();
                List<Vector3> waypoints = new List<Vector3>();
                waypoints.Add(new Vector3(posx, 0, posz));
                SetChaWayPoints(waypoints, true);
                PathFinderIns.SetMoveStatus(PathFinder.MoveStatus.FollowPathStatus, 0, 0, 0, 0);
            }
            bStoped = true;
        }
        else
        {
            bStoped = false;
            PathFinderIns.SetMoveStatus(PathFinder.MoveStatus.JoyStickMove, 0, 0, 0, 0);
        }
        if (oldFrame == -1)
        {
            bStuck = true;
            Invoke("ResetStuck", 1f);
        }
        // The run state may continue for 1 second after this update.
        stopTime = Time.time + 1f;

        shadow.pos.x = posx;
        shadow.pos.z = posz;
        shadow.direction.x = dx;
        shadow.direction.y = dy;
        shadow.facedir = facedir;

    }

    /// <summary>
    /// Copies the transform into the shadow with zero direction and, for living characters, into
    /// navigation.
    /// </summary>
    public void ResetShadow()
    {
        shadow.pos = transCached.position;
        shadow.facedir = chaRotation.eulerAngles.y;
        shadow.direction = Vector2.zero;
        if (IsDie() == false)
        {
            Navigation.SetUnitPosition((uint)objID, transCached.position.x, transCached.position.y, transCached.position.z, transCached.rotation.eulerAngles.y * Mathf.Deg2Rad);
        }
    }

    public void ResetShadowRotation()
    {
        shadow.facedir = chaRotation.eulerAngles.y;
    }
    /// <summary>
    /// Advances the shadow by speed along its direction, step times. With speed 6, direction (1, 0)
    /// and 3 steps, x moves by 18.
    /// </summary>
    public void ShadowMove(Int32 step)
    {
        for (Int32 i = 0; i < step; i++)
        {
            shadow.pos.x += GetSpeed() * shadow.direction.x;
            shadow.pos.z += GetSpeed() * shadow.direction.y;
        }
    }
    /// <summary>
    /// 更新服务器坐标到自己
    /// </summary>
    public Boolean UpdateNetAsynOtherPlayer()
    {
        // Moves another player toward its shadow. Returns false during forced motion and true
        // while seeking a path or stopped; otherwise it returns whether the step overshot and was
        // snapped to the shadow.
        if (IsForceMoving())
        {
            return false;
        }
		if (mPathFinder.GetMoveStatus() == PathFinder.MoveStatus.SeekPathStatus)
        {
            return true;
        }

        Boolean wrongAdjust = false;

        Vector3 currLocalPos = transCached.localPosition;

        Vector3 toMoveVec = Vector3.zero;
        toMoveVec.x = shadow.pos.x - currLocalPos.x;
        toMoveVec.z = shadow.pos.z - currLocalPos.z;

        // Stopped or arrived: take the shadow facing, and choose IDLE once stopTime has passed or
        // when stopped without path adjustment; otherwise keep RUN.
        if (bStoped || shadow.pos == Vector3.zero || (toMoveVec.magnitude <= 0.000001f))
        {
            if (stateManager != null)
            {
                SetChaRotation(new Vector3(0f, shadow.facedir, 0f));

                if (Time.time > stopTime)
                {
                    stateManager.ChangeState(GlobalDefine.RoleState.STATE_IDLE, 0.0f, false);
                }
                else if (bStoped && PathFinderIns.IsAdjusting == false)
                {
                    stateManager.ChangeState(GlobalDefine.RoleState.STATE_IDLE, 0.0f, false);
                }
                else
                {
                    stateManager.ChangeState(GlobalDefine.RoleState.STATE_RUN, 0.0f, false);
                }
            }

            return true;
        }

        // 插值移动
        Vector3 outMoveDirection = Vector3.zero;

        Vector2 shadowToLocalVec = new Vector2(shadow.pos.x - currLocalPos.x, shadow.pos.z - currLocalPos.z);
        OtherPlayerMoveDirection(toMoveVec, out outMoveDirection, true);

        currLocalPos = transCached.localPosition;				// 获得最新的相对坐标
        Vector2 shadowToNodeVec = new Vector2(shadow.pos.x - currLocalPos.x, shadow.pos.z - currLocalPos.z);
        Vector3 posCorner = new Vector3(shadow.pos.x, 0, shadow.pos.z);

        Single currHeight = 0;
        // d is the cosine between the offset to the shadow before and after the step, and -1 means
        // the step passed the shadow. For example, a shadow 0.1 ahead ends up 0.2 behind after a
        // 0.3 step.
        Single d = Vector2.Dot(shadowToLocalVec.normalized, shadowToNodeVec.normalized);
        ////处理回滚bug
        if (d <= -1.0f)
        {
            wrongAdjust = true;
        }

        // An overshoot snaps the character to the shadow; otherwise the new position stays. Either
        // way the height comes from PathFinder.
        if (wrongAdjust)
        {
            currHeight = PathFinder.GetHeight(shadow.pos.x, shadow.pos.z);
            posCorner = shadow.pos;
        }
        else
        {
            currHeight = PathFinder.GetHeight(currLocalPos.x, currLocalPos.z);
            posCorner = currLocalPos;
        }

        transCached.localPosition = new Vector3(posCorner.x, currHeight, posCorner.z);

        CheckStuck();
        return wrongAdjust;
    }

    void ResetStuck()
    {
        bStuck = false;
    }

    /// <summary>
    /// Once per second, a character farther than StuckResetDistance from its shadow snaps to it
    /// when the grid line between them is clear (result -1). Otherwise it is marked stuck for 1
    /// second.
    /// </summary>
    void CheckStuck()
    {
        if (Time.time > timeCheckStuck)
        {
            timeCheckStuck = Time.time + 1.0f;
            Vector3 moveDir = (new Vector3(shadow.pos.x - transCached.position.x, 0, shadow.pos.z - transCached.position.z));
            if (moveDir.magnitude > GameManager.gameManager.StuckResetDistance)
            {
                int retVal = PathFinder.GridLineCast((int)transCached.position.x, (int)transCached.position.z, (int)shadow.pos.x, (int)shadow.pos.z, (int)IN_OBSTACLE_GRID.eType_Block, (int)Singleton<SceneMng>.GetInstance().MapWidth);
                if (retVal == -1)
                {
                    transCached.position = new Vector3(shadow.pos.x, transCached.position.y, shadow.pos.z);
                }
                else
                {
                    bStuck = true;
                    Invoke("ResetStuck", 1f);
                }
            }
        }
    }

    /// <summary>
    /// 自动选择技能，不再需要任何组合技能的条件
    /// 技能冷却ok，法力ok，有可以使用技能
    /// </summary>
    /// <returns></returns>
    public ModelMethodGroup AIChooseSkill()
    {
        // Picks a skill for the AI, and a forced group wins outright. Otherwise each usable group
        // with TYPE_ALL and positive probability enters either the normal attack pool or the skill
        // pool. Skills are drawn first by weight, and normal attacks are drawn only when no skill
        // was chosen.
        if (AIMustUseMethodGroupID > 0)
        {
            ModelMethodGroup method = GameManager.gameManager.MethodManager.GetModelMethodGroupByID(AIMustUseMethodGroupID);
            return method;
        }

        Tab_RoleMethodGroup roleMethodGroup = TableManager.GetRoleMethodGroupByID(objModelID, 0);
        if (roleMethodGroup == null)
        {
            return null;
        }

        if (roleMethodGroup.MethodGroupIDList.Length == 0)
        {
            return null;
        }
        groupids = roleMethodGroup.MethodGroupIDList;
        canRandSkillGroups.Clear();
        canRandNormalAttackGroups.Clear();

        int randomSkillProbability = 0;         // 随机技能概率和 
        int NormalAttackProbability = 0;        // 普通攻击 概率和

        for (Int32 i = 0; i < groupids.Length; i++)
        {
            Boolean skillTypeFlag = false;      // 是否普通攻击类型
            ModelMethodGroup method = GameManager.gameManager.MethodManager.GetModelMethodGroupByID(groupids[i]);

            if (method == null)
            { continue; }

            // Main player filters: the skill is learned and the group matches the current talent.
            // Normal skills also need auto-fight skills on and the skill configured, and EX skills
            // need the EX preference.
            if (IsMainPlayer())
            {
                if (clientCI.SkillManager.IsSkillLearn((Int16)method.playerSkillID) == false)
                {
                    continue;
                }

                ModelPlayerSkill mPlayerSkill = GameManager.gameManager.MethodManager.GetModelPlayerSkillByID(method.playerSkillID);
                if (mPlayerSkill == null)
                {
                    continue;
                }

                // 只能使用当前天赋号对应的methodGroupID
                if (mPlayerSkill.GetMethodGroupId(clientCI.SkillManager.GetSkillTalent((Int16)method.playerSkillID)) != groupids[i])
                {
                    continue;
                }

                // 用户设置技能是否激活使用技能配置
                if (mPlayerSkill.skillType == GlobalDefine.SkillType.SKILLTYPE_NORMAL_SKILL)
                {
                    if (!PlayerPreferenceData.AutoFightUseSkill)
                        continue;
                    else if (!clientCI.SkillManager.IsAutoFightSkillConfig((Int16)method.playerSkillID))
                        continue;
                }

                if (!PlayerPreferenceData.AutoFightUseEX
                    && mPlayerSkill.skillType == GlobalDefine.SkillType.SKILLTYPE_EX_SKILL)
                {
                    continue;
                }

                skillTypeFlag = mPlayerSkill.skillType == GlobalDefine.SkillType.SKILLTYPE_ATTACK;
            }

            if (!CanUseSkill(groupids[i], true))
            {
                continue;
            }

            if (XinShouGuan_UserCheckCanUseSkill != null)
            {
                Boolean canSkillUse = XinShouGuan_UserCheckCanUseSkill(groupids[i]);

                if (!canSkillUse)
                {
                    continue;
                }
            }


            if (method.aiUseSkillType != GlobalDefine.AIUseSkillType.TYPE_ALL)
            {
                continue;
            }

            if (method.aiUseSkillProbability <= 0)
            {
                continue;
            }

            if (skillTypeFlag == true)
            {
                canRandNormalAttackGroups.Add(method);
                NormalAttackProbability += method.aiUseSkillProbability;
            }
            else
            {
                canRandSkillGroups.Add(method);
                randomSkillProbability += method.aiUseSkillProbability;
            }
        }

        // 随技能机会,随到返回
        if (randomSkillProbability > 0)
        {
            // Weighted draw: weights 30 and 70 give odds 0 to 99. A roll of 45 passes the first
            // total of 30 and stops at 100, choosing the second group.
            Int32 odds = UnityEngine.Random.Range(0, randomSkillProbability);
            Int32 tempChance = 0;
            for (Int32 j = 0; j < canRandSkillGroups.Count; j++)
            {
                tempChance += canRandSkillGroups[j].aiUseSkillProbability;
                if (odds < tempChance)
                {
                    return canRandSkillGroups[j];
                }
            }
        }

        // 随普通攻击机会
        if (NormalAttackProbability > 0)
        {
            Int32 odds = UnityEngine.Random.Range(0, NormalAttackProbability);

            Int32 tempChance = 0;
            for (Int32 j = 0; j < canRandNormalAttackGroups.Count; j++)
            {
                tempChance += canRandNormalAttackGroups[j].aiUseSkillProbability;
                if (odds < tempChance)
                {
                    return canRandNormalAttackGroups[j];
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Tells the server the scene is ready, then asks Lua for the MoJin position.
    /// </summary>
    public void InitScnOK()
    {
        CG_Init_ScnOK pkt = (CG_Init_ScnOK)PacketDistributed.CreatePacket(MessageID.PACKET_CG_INIT_SCNOK);
        pkt.InitScnRet = 0;
        pkt.SendPacket();

        LuaManager.GetInstance().CallFunction("MissionManager.AskForMoJinPos");
    }
    #endregion
    #region  路点与属性

    public void SetChaWayPoints(List<Vector3> waypoints, Boolean isNewPath)
    {
        if (mPathFinder != null)
        {
            mPathFinder.SetWayPoints(waypoints, isNewPath);
        }
    }

    public void SetChaMoveEndPoint(Vector3 waypoint)
    {
        if (mPathFinder != null)
        {
            mPathFinder.SetChaMoveEndPoint(waypoint);
        }
    }

    /// <summary>
    /// Allocates the attribute array on the first call and zeroes it on later calls.
    /// </summary>
    public void InitAtb()
    {
        if (iAtb != null)
        {
            Array.Clear(iAtb, 0, (int)GlobalDefine.CharAtb.ChgAtb_Count);
        }
        else
        {
            iAtb = new Int32[(int)GlobalDefine.CharAtb.ChgAtb_Count];
        }
    }

    /// <summary>
    /// Types out of range read as 0.
    /// </summary>
    public Int32 GetChaAtb(Int32 iType)
    {
        if (iType < 0)
        {
            return 0;
        }

        if (iType >= (int)GlobalDefine.CharAtb.ChgAtb_Count)
        {
            return 0;
        }

        return iAtb[iType];
    }

    /// <summary>
    /// Copies all attributes straight into iAtb. Unlike SetChaAtb, it does not update the float
    /// mirrors or the UI.
    /// </summary>
    public void ResetAtbs(Int32[] atbs)
    {
        for (Int32 i = 0; i < (Int32)GlobalDefine.CharAtb.ChgAtb_Count; i++)
        {
            iAtb[i] = atbs[i];
        }
    }

    /// <summary>
    /// Auto fight range; int.MaxValue, meaning no limit, is returned for characters other than the
    /// main player or a negative preference.
    /// </summary>
    public Int32 GetAutoFightRange()
    {
        if (!IsMainPlayer())
            return int.MaxValue;
        else
        {
            if (PlayerPreferenceData.AutoFightRange < 0)
                return int.MaxValue;
            else
                return PlayerPreferenceData.AutoFightRange;
        }
    }

    /// <summary>
    /// The QingGong state is either its begin state or its end state.
    /// </summary>
    public Boolean IsQingGongState()
    {
        GlobalDefine.RoleState currentState = GlobalDefine.RoleState.STATE_INVALID;
        if (stateManager == null)
        {
            currentState = stateBeforeInit;
        }
        else
        {
            currentState = stateManager.GetCurrStateType();
        }

        return (currentState == GlobalDefine.RoleState.STATE_QINGGONG_BEGIN || currentState == GlobalDefine.RoleState.STATE_QINGGONG_END);
    }
    #endregion

    /// <summary>
    /// Bit test on aiCharacter: 5 tested with 4 is true, and with 2 is false.
    /// </summary>
    public Boolean IsAICharacter(GlobalDefine.ChaAICharacter _aiCharacter)
    {
        return (aiCharacter & (Int32)_aiCharacter) > 0;
    }

    #region Model Visual System
    /// <summary>
    /// Copies as many ids as both arrays hold; a null array on either side copies none.
    /// </summary>
    public void SetEquipVisualData(System.Int32[] equipVisualIDs)
    {
        Int32 maxlength = 0;
        if (equipVisualIDs != null && chaEquipVisual != null)
        {
            maxlength = equipVisualIDs.Length < chaEquipVisual.Length ? equipVisualIDs.Length : chaEquipVisual.Length;
        }
        for (int i = 0; i < maxlength; ++i)
        {
            chaEquipVisual[i] = equipVisualIDs[i];
        }
    }

    /// <summary>
    /// Stores the ids first, so they are kept for a later load. Returns false while no model is
    /// loading or loaded.
    /// </summary>
    public override Boolean SetEquipVisual(System.Int32[] equipVisualIDs, ModelVisualManager.LoadMainBoneFinish delFinish = null, System.Object param1 = null, System.Object param2 = null, System.Object param3 = null)
    {
        SetEquipVisualData(equipVisualIDs);
        if (ModelIsLoadingOrLoaded() == false)
        {
            return false;
        }
        if (visualManager == null)
        {
            return false;
        }

        return visualManager.SetEquipVisualWithMainBoneCbk(equipVisualIDs, delFinish, param1, param2, param3);
    }

    /// <summary>
    /// Creates the visual manager once, initialises it with the model, default weapon and
    /// profession, and scales the model root by objScale.
    /// </summary>
    public override Boolean InitVisualManager(GameObject chaRootObj)
    {
        if (visualManager == null)
        {
            visualManager = ModelVisualManager.CreateModelVisualManager(chaRootObj, IsMainPlayer());
        }

        if (visualManager == null)
        {
            return false;
        }
        visualManager.Init(objModelID, defaultWeaponVisualID, (GlobalDefine.Profession)this.chaProfession);
        modelObj = visualManager.modelRootObj;

        if (modelObj != null)
        {
            modelObj.transform.localScale = new Vector3(objScale, objScale, objScale);
        }
        
        return true;
    }

    /// <summary>
    /// Applies role table settings: flags from the No* columns, plus selection, ragdoll, break-up,
    /// boss and AI character. Offline modes also seed name, sight range and base stats, without a
    /// UI refresh.
    /// </summary>
    public override Boolean InitObjAttr()
    {
        Tab_RoleAttr tabRoleAttr = TableManager.GetRoleAttrByID(objAttrID, 0);
        if (tabRoleAttr == null)
        {
            return false;
        }

        EnableFlag(GlobalDefine.RoleFlagType.HITDOWN, !(tabRoleAttr.NoKnockDown));
        EnableFlag(GlobalDefine.RoleFlagType.ATTACK_FORCE_MOVE, !(tabRoleAttr.NoHitBack));
        EnableFlag(GlobalDefine.RoleFlagType.FLOAT, !(tabRoleAttr.NoHitFloat));
        EnableFlag(GlobalDefine.RoleFlagType.ROTATION, !(tabRoleAttr.NoTurnDir));
        EnableFlag(GlobalDefine.RoleFlagType.SHAKE, !(tabRoleAttr.NoShake));
        EnableFlag(GlobalDefine.RoleFlagType.CANHAVEDEBUFF, !(tabRoleAttr.NoDebuff));

        defaultWeaponVisualID = tabRoleAttr.DefaultWeaponVisualID;

        bCanNoUseShadow = tabRoleAttr.DisableFakeShadow;


        bIsCanSelect = !(tabRoleAttr.TargetSelection == 0);
        bIsDeadFloat = !(tabRoleAttr.DeadFloatPhysics == 0);
        bIsDeadBreakUp = !(tabRoleAttr.DeadBreakUp == 0);
        // ShowFace 2 or more marks a boss; a value of 1 still shows the target frame without boss
        // status.
        bIsBoss = tabRoleAttr.ShowFace > 1;
        aiCharacter = tabRoleAttr.Character;

        //非联网方式使用表格数据
        if (GameManager.gameManager.ClientNetType != GlobalDefine.ClientNetConnectType.OnLine)
        {
            Name = tabRoleAttr.Name;
            SearchEnemDistance = tabRoleAttr.VisableDis;

            SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_HP, tabRoleAttr.HP, false);
            SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_MaxHP, tabRoleAttr.HP, false);
            SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_MP, tabRoleAttr.MP, false);
            SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_MaxMP, tabRoleAttr.MP, false);
            SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_RunSpeed, tabRoleAttr.RunSpeed, false);

            SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_P_Attack, tabRoleAttr.AttackMin, false);
            SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_M_Attack, tabRoleAttr.MagicMin, false);

            SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_P_Defence, tabRoleAttr.Define, false);
            SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_M_Defence, tabRoleAttr.MagicDefine, false);

            SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_MAXPZ, tabRoleAttr.PZ, false);
            SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_PZ, 0, false);
            SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_Dander, tabRoleAttr.Dander, false);
            SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_MaxDander, tabRoleAttr.Dander, false);

            SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_CrHit, tabRoleAttr.Crihit, false);
            SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_Toughness, tabRoleAttr.Toughness, false);
            SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_CrHit_CentAdd, tabRoleAttr.CrihitAddDamageCent, false);
            SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_Toughness_CentDecrease, tabRoleAttr.CrihitDecrateDamageCent, false);

            SetChaAtb((Int32)GlobalDefine.CharAtb.ChgAtb_AttackPersonPromoteCent, 100, false);
        }

        if (speechBubbleManager != null)
        {
            speechBubbleManager.Init();
        }
        return true;
    }

    /// <summary>
    /// 初始化角色模型配置
    /// </summary>
    /// <returns></returns>
    public Boolean InitChaRoleModel()
    {
        // 取得模型ID
        if (objModelID <= 0)
        {
            // The model id comes from the role attribute row when not already set. The method sets
            // radii, paths, scale and turn rate, then fits a CharacterController with step height
            // min(height, 0.5) and slope limit 90.
            Tab_RoleAttr tabRoleAttr = TableManager.GetRoleAttrByID(objAttrID, 0);
            if (tabRoleAttr != null)
            {
                objModelID = tabRoleAttr.ModelId;
            }
        }
        Tab_RoleModel tabRoleModel = TableManager.GetRoleModelByID(objModelID, 0);
        if (tabRoleModel == null)
        {
            return false;
        }

        SetCollisionRadius(tabRoleModel.CollisionRadius);
        SetRadius(tabRoleModel.Radius);
        SetHeight(tabRoleModel.Height);
        animationPath = tabRoleModel.AnimPath;
        modelPath = tabRoleModel.ResPath;
        objScale = tabRoleModel.Scale;
        chaRotationVel = tabRoleModel.RotationSpeed;

        CharacterController controller = gameObject.GetComponent<CharacterController>();
        if (controller == null)
        {
            controller = gameObject.AddComponent<CharacterController>();
            if (controller == null)
            {
                return false;
            }
        }
        controller.radius = GetRadius();
        controller.height = GetHeight();
        controller.center = new Vector3(0, GetHeight() / 2, 0);

        if (controller.height < 0.5f)
        {
            controller.stepOffset = controller.height;
        }
        else
        {
            controller.stepOffset = 0.5f;
        }
        controller.slopeLimit = 90;
        this.controller = controller;
        // Characters other than the main player go to the CityCha layer in scenes where
        // IsDyObstruct is 0.
        Tab_SceneInfo tabSceneInfo = TableManager.GetSceneInfoByID(GameManager.gameManager.RunningScene, 0);
        if (tabSceneInfo != null && tabSceneInfo.IsDyObstruct == 0 && !IsMainPlayer())
            NGUITools.SetLayer(this.gameObject, LayerMask.NameToLayer("CityCha"));
        return true;
    }
    #endregion
}
