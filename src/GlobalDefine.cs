/// <summary>
/// Defines the shared numeric vocabulary of the game client, with no methods: enums that name
/// server kinds, character attributes, skills, buffs, item storage positions, scenes and per-player
/// and per-world flag indices, plus constants for timings, ranges and capacities. Many members are
/// not independent numbers but are defined from other members, including members of other enums.
/// For example, PlayerMaxAtbNum comes from CharAtb.ChgAtb_Max, the PK enums come from the g_iPKMode
/// and g_iScenePKMode constants, and TongFlagSkill comes from the PelreraFlag tong-skill range, so
/// changing one value moves everything built on it. Most enums number their members implicitly, so
/// inserting a member shifts every later number. The class holds only four mutable statics,
/// enableDamage and three sound and buff IDs; everything else is a compile-time constant.
/// </summary>
public class GlobalDefine{
	/// <summary>
	/// NOTHING is -1 so that REGIST starts at 0; BW_SERVER_TYPE_MAX then equals 8, the number of
	/// real server kinds from REGIST (0) to GS (7).
	/// </summary>
	public enum eServerType
	{
		BW_SERVER_TYPE_NOTHING = -1,		// 空
		BW_SERVER_TYPE_REGIST,				// RegistServer
		BW_SERVER_TYPE_BMS,					// BillingManageServer
		BW_SERVER_TYPE_MATCHSERVER,			// 匹配服务器，重要
		BW_SERVER_TYPE_FMS,					// 好友管理服务器
		BW_SERVER_TYPE_BGSS,				// BattleGroundSearchServer
		BW_SERVER_TYPE_CAAFS,				// CrossAreaAccountFindServer,监听客户端发来消息，查询是否是从其他区登陆
		BW_SERVER_TYPE_CLS,					// Client Location Server
		BW_SERVER_TYPE_GS,					// GameServer
		BW_SERVER_TYPE_MAX,
	};	

	/// <summary>
	/// Indices of character attributes in an array sized by ChgAtb_Max (160). The named attributes
	/// take implicit values from Level = 1 up to EquipWearScore = 87, so adding a member before
	/// EquipWearScore renumbers every later one. Later members are aliases that reuse earlier
	/// numbers, and Enum.ToString on a shared value may return any of its names.
	/// </summary>
	public enum CharAtb
	{
		ChgAtb_Begin = 0,
		ChgAtb_Level,
		ChgAtb_Sex,
		ChgAtb_Profesion,
		ChgAtb_Sin,
		ChgAtb_DuelPoint,
		ChgAtb_DuelWin,
		ChgAtb_DuelTie,
		ChgAtb_DuelDefeat,
		ChgAtb_RoleAttrID,
		ChgAtb_MateID,
		ChgAtb_HeadIcon,
                ChgAtb_Power,			//力量
                ChgAtb_Quick,			//速度
                ChgAtb_Endurance,		//防御
                ChgAtb_Intelligence,	//智力
		/// <summary>
		/// HP, MP and Dander (16, 17, 18) hold current values; their maxima follow at 21, 22 and
		/// 23, and the base maxima at 49 and 50.
		/// </summary>
		ChgAtb_HP,
		ChgAtb_MP,
		ChgAtb_Dander,
		ChgAtb_PZ,
		ChgAtb_MaxPZ,
		ChgAtb_MaxHP,
		ChgAtb_MaxMP,
		ChgAtb_MaxDander,
		ChgAtb_AP,
		ChgAtb_FMAP,
		ChgAtb_DP,
		ChgAtb_FMDP,
		ChgAtb_SP,
		ChgAtb_TrueDamage,
		ChgAtb_DerateAPDamage,
		ChgAtb_DerateFMAPDamage,
		ChgAtb_ExtraAPDamage,
		ChgAtb_ExtraFMAPDamage,
		ChgAtb_CritHit,
		ChgAtb_Toughness,
		ChgAtb_CritHitRate,
		ChgAtb_CritHitDamage,
		ChgAtb_CritHitDerate,
		ChgAtb_IgnoreDP,
		/// <summary>
		/// SkillMoveSpeedCent is 59; SKILL_MOVE_SPEED_CENT_MIN and MAX further down bound a skill
		/// move-speed factor between 0.5 and 1.5.
		/// </summary>
		ChgAtb_IgnoreFMDP,
		ChgAtb_ExtraAPDamageCent,
		ChgAtb_ExtraFMAPDamageCent,
		ChgAtb_DerateAPCent,
		ChgAtb_DerateFMAPCent,
		ChgAtb_HPResume,
		ChgAtb_MPResume,
		ChgAtb_School,
		ChgAtb_Race,
		ChgAtb_BaseMaxHP,
		ChgAtb_BaseMaxMP,
		ChgAtb_BaseAP,
		ChgAtb_BaseFMAP,
		ChgAtb_BaseDP,
		ChgAtb_BaseFMDP,
		ChgAtb_BasePower,		//基础力量
		ChgAtb_BaseQuick,		//基础速度
		ChgAtb_BaseEndurance,	//基础防御
		ChgAtb_BaseIntelligence,//基础智力
		ChgAtb_SkillMoveSpeedCent,		// 技能移动速度（万分比）
		ChgAtb_IgnoreDPCent,			// 无视敌人物理防御
		ChgAtb_IgnoreFMDPCent,			// 无视敌人法术防御
		/// <summary>
		/// The six school bonus entries follow the order of School from SCHOOL_JIANKE (1) to
		/// SCHOOL_FEIYU (6), so entry = 62 + (school - 1); LISHI (3) gives 62 + 2 = 64. The derate
		/// block repeats that order from 68.
		/// </summary>
		ChgAtb_ExtraDamageCent_JIANKE,  // 各门派增伤
		ChgAtb_ExtraDamageCent_SANXIAN,
		ChgAtb_ExtraDamageCent_LISHI,
		ChgAtb_ExtraDamageCent_YOUXIA,
		ChgAtb_ExtraDamageCent_WUZUN,	
		ChgAtb_ExtraDamageCent_FEIYU,
		ChgAtb_DerateDamageCent_JIANKE,	// 各门派减伤
		ChgAtb_DerateDamageCent_SANXIAN,
		ChgAtb_DerateDamageCent_LISHI,
		ChgAtb_DerateDamageCent_YOUXIA,
		ChgAtb_DerateDamageCent_WUZUN,
		ChgAtb_DerateDamageCent_FEIYU,
		/// <summary>
		/// QUANSHI is School 7, but its pair sits at 74 and 75 after both blocks, so the
		/// school-minus-one offset does not reach it: 62 + 6 = 68 is DerateDamageCent_JIANKE.
		/// </summary>
		ChgAtb_ExtraDamageCent_QUANSHI, // 无视门派的增伤
		ChgAtb_DerateDamageCent_QUANSHI,// 无视门派的减伤
		ChgAtb_RunSpeed,
		ChgAtb_ComboHit,
		ChgAtb_Hatred,
		ChgAtb_DamageIncrease,
		ChgAtb_AttackPersonPromoteCent,
		ChgAtb_BienftIgnoreDPNum,
		ChgAtb_BienftIgnore_MP_Define,
		ChgAtb_P_DefenceCent_Ignore_Level,
		ChgAtb_M_DefenceCent_Ignore_Level,
		ChgAtb_P_Defence_Ignore_Attack,
		ChgAtb_M_Defence_Ignore_Attack,
		ChgAtb_EquipWearScore,
		/// <summary>
		/// From here every member has an explicit value, so none continues the implicit count; each
		/// alias equals an earlier attribute, for example ChgAtb_P_Attack and ChgAtb_PhysAttack are
		/// both AP (24).
		/// </summary>
		ChgAtb_Lvl = ChgAtb_Level,
		ChgAtb_ChaLevel = ChgAtb_Level,
		ChgAtb_Cha = ChgAtb_Profesion,
		ChgAtb_Profession = ChgAtb_Profesion,
		ChgAtb_CurHP = ChgAtb_HP,
		ChgAtb_MAXPZ = ChgAtb_MaxPZ,
		ChgAtb_CrHit = ChgAtb_CritHit,
		ChgAtb_CrHit_CentAdd = ChgAtb_CritHitDamage,
		ChgAtb_Toughness_CentDecrease = ChgAtb_CritHitDerate,
		ChgAtb_P_Attack = ChgAtb_AP,
		ChgAtb_M_Attack = ChgAtb_FMAP,
		ChgAtb_P_Defence = ChgAtb_DP,
		ChgAtb_M_Defence = ChgAtb_FMDP,
		ChgAtb_PhysAttack = ChgAtb_AP,
		ChgAtb_MagAttack = ChgAtb_FMAP,
		ChgAtb_Physque = ChgAtb_Endurance,
		ChgAtb_P_Attack_Ignore_Defence = ChgAtb_IgnoreDP,
		ChgAtb_M_Attack_Ignore_Defence = ChgAtb_IgnoreFMDP,
		ChgAtb_P_DefenceCent = ChgAtb_DerateAPCent,
		ChgAtb_M_DefenceCent = ChgAtb_DerateFMAPCent,
		ChgAtb_BienfitIgnoreDPCent = ChgAtb_IgnoreDPCent,
		ChgAtb_BienftIgnore_Mp_DpCent = ChgAtb_IgnoreFMDPCent,
		ChgAtb_MoveSpeed = ChgAtb_RunSpeed,
		/// <summary>
		/// ChgAtb_Count refers to ChgAtb_Max, which is declared below it; C# resolves constant enum
		/// references regardless of their order. Both equal 160, so indices 88 to 159 are in range
		/// but carry no name.
		/// </summary>
		ChgAtb_Count = ChgAtb_Max,
		ChgAtb_Max = 160				// !!!!!! Max值 数据服务器有备份
	}
/// <summary>
/// School numbers schools 1 to 7 with 0 as invalid; Profession and the per-school CharAtb entries
/// are laid out against these numbers.
/// </summary>
public enum School
{
	SCHOOL_INVALID = 0,
	SCHOOL_JIANKE,
	SCHOOL_SANXIAN,
	SCHOOL_LISHI,
	SCHOOL_YOUXIA,
	SCHOOL_WUZUN,
	SCHOOL_FEIYU,
	SCHOOL_QUANSHI,
}

	// 创角用职业
	public enum Profession
	{
		/// <summary>
		/// Only the first five professions take their value from School. The rest continue the
		/// implicit count from YOUXIA (4), so NVJIANKE is 5, the same number as SCHOOL_WUZUN, and
		/// NVQUANSHI ends at 14.
		/// </summary>
		PROFESSION_INVALID				= (int) School.SCHOOL_INVALID,
		PROFESSION_JIANKE				= (int) School.SCHOOL_JIANKE,
		PROFESSION_SANXIAN				= (int) School.SCHOOL_SANXIAN,
		PROFESSION_LISHI				= (int) School.SCHOOL_LISHI,
		PROFESSION_YOUXIA				= (int) School.SCHOOL_YOUXIA,

		PROFESSION_NVJIANKE,
		PROFESSION_NANSANXIAN,
		PROFESSION_NVLISHI,
		PROFESSION_NANYOUXIA,
		PROFESSION_NANWUZUN,
		PROFESSION_NVWUZUN,
		PROFESSION_NANFEIYU,
		PROFESSION_NVFEIYU,
		PROFESSION_NANQUANSHI,
		PROFESSION_NVQUANSHI,
	};		


	// 种族
	public enum Race
	{
		/// <summary>
		/// Race 0 is invalid; the three races are 1 to 3.
		/// </summary>
		RACE_INVALID		= 0,
		RACE_RENZU,
		RACE_XIANZU,
		RACE_YAOZU,
	};

	/// <summary>
	/// Indices of large-valued attributes (money, currencies, experience) in an array sized by
	/// ChgBigAtb_Max; the named entries run from Money = 1 to JinPiao = 7, below the bound of 10.
	/// </summary>
	public enum CharBigAtb {
		ChgBigAtb_Begin = 0,
		ChgBigAtb_Money,		// 金钱， 若伤害为负， 则为增加？
		ChgBigAtb_YinLiang,
		ChgBigAtb_YuanBao,	// 元宝
		ChgBigAtb_CurExp,
		ChgBigAtb_NextLevelExp,
		ChgBigAtb_Charge,
		ChgBigAtb_JinPiao,  // 账号通用金票
		ChgBigAtb_Max = 10,		// !!!!!! Max值 数据服务器有备份
		ChgBigAtb_Count = ChgBigAtb_Max,
	}; 

	//实体类型
	public enum ObjType
	{
		/// <summary>
		/// INVALID is -1 so that the first real object kind, a character, is 0.
		/// </summary>
		OBJTYPE_INVALID = -1,		//非法对象
		OBJTYPE_CHA,				//Character对象
		OBJTYPE_ITEM,				//Item对象
		OBJTYPE_COLLECT,			//采集物对象
	};
	[System.Serializable]
	public enum ClientChaType {
		/// <summary>
		/// Client-side kinds of character, numbered 0 to 3 from the main player to cutscene actors.
		/// </summary>
		ClientCha_MainPlayer = 0,
		ClientCha_OtherPlayer,
		ClientCha_NPC,
		ClientCha_CutScene_Actor,
	};
	/// <summary>
	/// Three connection modes. OffLine and LocalTest are other names for Client_Local (0), and
	/// Simulation for HalfOnLine (1).
	/// </summary>
	public enum ClientNetConnectType {
		Client_Local = 0,
		HalfOnLine,
		OnLine,
		OffLine = Client_Local,
		LocalTest = Client_Local,
		Simulation = HalfOnLine,
	};
	/// <summary>
	/// Relation kinds are powers of two, so several fit in one int, for example Friend | Marry = 5.
	/// </summary>
	public enum ClientRelationType {
		Friend = 1,
		Tong = 2,
		Marry = 4,
		Sworn = 8,
	};
	/// <summary>
	/// Hit reactions numbered implicitly from 0 (normal) to 8 (defence broken).
	/// </summary>
	public enum HitType
	{
		HIT_NORMAL	= 0,
		HIT_PZ_FLOAT,
		HIT_HITDOWN,
		HIT_PZ_HITDOWN,
		HIT_FLOAT,
		HIT_NO,
		HIT_CRIT,
		HIT_DEF,
		HIT_BREAK_DEF,
	};

	/// <summary>
	/// Reference frames for the direction of a hit-driven move, numbered 0 to 5.
	/// </summary>
	public enum HitMoveDirection
	{
		DIRECTION_SOURCE = 0,
		DIRECTION_TARGET,
		DIRECTION_SOURCETOTARGET,
		DIRECTION_SOURCESIDE,
		DIRECTION_SOURCECHASIDE,
		DIRECTION_WORLD,
	};

	/// <summary>
	/// Character event kinds numbered 0 to 6.
	/// </summary>
	public enum EventType{
		EVENT_TYPE_MOVE = 0,
		EVENT_TYPE_STOP,
		EVENT_TYPE_USESKILL,
		EVENT_TYPE_BEHIT,
		EVENT_TYPE_TRANS,
		EVENT_TYPE_DIE,
		EVENT_TYPE_DEFINE,
	};	

	/// <summary>
	/// HITDEADTYPE_BREAKUP (1) pairs with ObjDestroyType_BreakUp and the DEAD_BREAK_UP_* constants
	/// below.
	/// </summary>
	public enum HitDeadType
	{
		HITDEADTYPE_NORMAL	= 0,
		HITDEADTYPE_BREAKUP,
	};

	/// <summary>
	/// SKILL and CHASKILL both alias METHODMAIN (0), so a skill is a main method and METHODUNIT (1)
	/// is the other real kind.
	/// </summary>
	public enum MethodType
	{
		METHODTYPE_INVALID = -1,
		METHODTYPE_METHODMAIN = 0,
		METHODTYPE_METHODUNIT,
		METHODTYPE_SKILL = METHODTYPE_METHODMAIN,
		METHODTYPE_CHASKILL = METHODTYPE_METHODMAIN,
	};

	/// <summary>
	/// Movement patterns of a method unit, numbered 0 to 6.
	/// </summary>
	public enum MethodUnitType
	{
		METHODUNITTYPE_NORMAL = 0,
		METHODUNITTYPE_TRACE,
		METHODUNITTYPE_BOOMERANG,
		METHODUNITTYPE_TOPOSITION,
		METHODUNITTYPE_SURROUND,
		METHODUNITTYPE_TRACESELF,
		METHODUNITTYPE_FLIGHT,
	};

	/// <summary>
	/// Skill kinds start at 1, so 0 has no name.
	/// </summary>
	public enum SkillType
	{
		SKILLTYPE_ATTACK = 1,
		SKILLTYPE_NORMAL_SKILL,
		SKILLTYPE_QIBAO_SKILL,
		SKILLTYPE_EX_SKILL,
		SKILLTYPE_SIDEWAY,
		SKILLTYPE_DEFEND_SKILL,
	}

	/// <summary>
	/// Jian Ke skill numbers run from 1 to 10; they differ from the SkillBarIndex slots below,
	/// where NormalAttack is 8.
	/// </summary>
	public enum JianKeSkill
	{
		NormalAttack = 1,
		LongTeng,
		HeHeLiuChu,
		PoJun,
		FengJuanCanYun,
		QiBao,
		DaBiSha,
		ShanShen,
		ZhiNanJue,
		LiuXingGanYue,
	}

	/// <summary>
	/// The five real usage cases are 0 to 4; TYPE_ALL (5) follows them and equals their count.
	/// </summary>
	public enum AIUseSkillType
	{
		AI_USESKILLTYPE_NORMAL = 0,
		AI_USESKILLTYPE_BORN,
		AI_USESKILLTYPE_DEAD,
		AI_USESKILLTYPE_FLEE,
		AI_USESKILLTYPE_AUTOATTACK,
		TYPE_ALL,
	}

	/// <summary>
	/// AI traits are single bits (2^7, 2^10, 2^12), so a character can carry several at once, for
	/// example 128 | 1024 = 1152.
	/// </summary>
	public enum ChaAICharacter
	{
		ChaAICharacter_Nothing = 0,
		ChaAICharacter_MoveLine = 128,
		ChaAICharacter_NoAttack = 1024,
		ChaAICharacter_FitDynamicWall = 4096,
	}

	/// <summary>
	/// Impact kinds are bits 2^0 to 2^6; a critical attack that hits can be ATTACK | ATTACKCRIT =
	/// 17.
	/// </summary>
	public enum AttackImpactType
	{
		ATTACK = 1,
		BEATTACK = 2,
		ATTACKDEF = 4,
		ATTACKBREAK = 8,
		ATTACKCRIT = 16,
		RECOVER = 32,
		ATTACKDOUBLEHIT = 64,
	}

	/// <summary>
	/// Trigger kinds are 0 to 4, and TRIGGER_TYPE_NUM (5) is their count.
	/// </summary>
	public enum TriggerType
	{
		TRIGGER_TYPE_COLLISION = 0,	
		TRIGGER_TYPE_TIME,
		TRIGGER_TYPE_NORMALEND,
		TRIGGER_TYPE_END,
		TRIGGER_TYPE_GETDAMAGE,
		TRIGGER_TYPE_NUM,
	};

	/// <summary>
	/// Trigger actions numbered implicitly from 0 to AFFECT = 27; adding a member anywhere but the
	/// end renumbers all later actions.
	/// </summary>
	public enum TriggerMethod
	{
		TRIGGER_METHOD_COLLISIONJUDGE = 0,
		TRIGGER_METHOD_PLAYAUDIO,
		TRIGGER_METHOD_EFFECT,
		TRIGGER_METHOD_MOVE,
		TRIGGER_METHOD_MANUALBREAK,
		TRIGGER_METHOD_CAMERASHAKE,
		TRIGGER_METHOD_CAMERAFADE,
		TRIGGER_METHOD_ADDBUFF,
		TRIGGER_METHOD_DELETEBUFF,
		TRIGGER_METHOD_GHOST,
		TRIGGER_METHOD_BACKGROUNDBLACK,
		TRIGGER_METHOD_SHOWNAME,
		TRIGGER_METHOD_METHODUNIT,
		TRIGGER_METHOD_BREAKMETHOD,
		TRIGGER_METHOD_MOVECAMERA,
		TRIGGER_METHOD_ANIMATIONSPEED,
		TRIGGER_METHOD_FADETOALPHA,
		TRIGGER_METHOD_RANDOMMETHODUNITS,
		TRIGGER_METHOD_CIRCLEMETHODUNITS,
		TRIGGER_METHOD_FACETOTARGET,
		TRIGGER_METHOD_JUMPTOMETHOD,
		TRIGGER_METHOD_SUICIDE,
		TRIGGER_METHOD_SUMMON,
		TRIGGER_METHOD_METHODUNITSPEED,
		TRIGGER_METHOD_ENABLEEQUIPVISUAL,
		TRIGGER_METHOD_CALLSERVERSCRIPT,
		TRIGGER_METHOD_FAKECOLLISIONJUDGE,
		TRIGGER_METHOD_AFFECT,
	};

	/// <summary>
	/// Buff kinds are explicit where they skip numbers (5 to 8, 16, 65, 108 to 110, 151, 304).
	/// Declaration order does not matter, so NOB_BUFFTYPE_PZ (109) sits after 304.
	/// </summary>
	public enum BuffType
	{
		BUFFTYPE_INVINCIBLE = 1,	// 免疫伤害
		BUFFTYPE_PZ,				// 扰乱
		BUFFTYPE_ADDHP,				// 每2秒持续3秒加血
		BUFFTYPE_DEF_SPEEDDOWN,		// 降速
		BUFFTYPE_NPCCANNOTDEAD = 5,	// NPC不可死亡增益效果
		BUFFTYPE_GROUPTRANS = 6,	// 组队传送
		BUFFTYPE_FROZEN = 7,		// 冰冻（冰冻时不能移动）
		BUFFTYPE_VERTIGO = 8,		// 眩晕（眩晕时不能移动）
		BUFFTYPE_MEDITATION = 16,	// 禅定
		BUFFTYPE_INVINCIBLE_DEFEND = 65,// 免疫物理伤害
		BUFFTYPE_FORCEFLOAT_PZ = 108,
		BUFFTYPE_CANNOT_CHANGEMODE = 151,
		BUFFTYPE_GETHERSPIRIT = 304,
		NOB_BUFFTYPE_PZ = 109,
		Status_Dead = 110,
	}

	/// <summary>
	/// BuffCLASS_NONE is 0; the two real classes are 1 and 2.
	/// </summary>
	public enum BuffClass
	{
		BuffCLASS_NONE = 0,
		BUFFCLASS_BUFF,
		BUFFCLASS_DEBUFF,
	}

	/// <summary>
	/// Stacking modes start at 1: Independent 1, Replace 2, ReplaceForwardGroup 3.
	/// </summary>
	public enum BuffAddType
	{
		Independent = 1,
		Replace,
		ReplaceForwardGroup,
	}

	/// <summary>
	/// Handler IDs sit between Start (4000) and End (5000); Damage is 4001 and DefenseFarDamage
	/// 4002.
	/// </summary>
	public enum BuffRecordLogicHandlerEnum
	{
		BuffRecordHandler_Start = 4000,
		BuffRecordHandler_Damage,
		BuffRecordHandler_DefenseFarDamage,
		BuffRecordHandler_End = 5000,
	}

	public enum BuffFiltType			//BuffFilt和BuffMark的对象设定类型
	{
		BUFF_FILT_TYPE_ALLY = 0,		//友军
		BUFF_FILT_TYPE_ENEMY = 1,		//敌军		
	};

	/// <summary>
	/// Role flags are numbered from 1001 to 1029 between RoleFlagTypeStart (1000) and
	/// RoleFlagTypeEnd (1030).
	/// </summary>
	public enum RoleFlagType{
		RoleFlagTypeStart = 1000,
		HITDOWN = 1001,
		FLOAT = 1002,
		ROTATION = 1003,
		MOVE = 1004,
		DEFEND = 1005,
		CHANGE_PZ_POINT = 1006,
		INVINCIBLE = 1007,
		ATTACKBAN = 1008,
		SCALE = 1009,
		GRAYNAME = 1010,
		PINKNAME = 1011,
		ATTACK_FORCE_MOVE = 1012,
		NPCCanNotDead = 1013,
		SHAKE = 1014,
		CHANGE_DANDER_POINT = 1015,	
		USESKILL = 1016,
		MOUNT = 1017,
		ESCORT = 1018,
		CANHAVEDEBUFF = 1019,
		INSAFEPLACE = 1020,
		NOOPERATIONJOY = 1021,
		FORCE_MOVE =  1022,
		NOTACCEPTCLICKGROUND = 1023,
		INVINCIBLE_DEFEND = 1024,
		CANCAST = 1025,
		FSBANGBEHIT = 1026,
		YOUJIE = 1027,
                HIDEWEAPON = 1028,
                SKILL_FORCE_MOVE = 1029,
                RoleFlagTypeEnd = 1030,
		/// <summary>
		/// ExtraTar01 (2300) lies outside the Start and End bounds, so any loop from Start to End
		/// never reaches it.
		/// </summary>
		RoleFlagType_ExtraTar01 = 2300,
	};

	/// <summary>
	/// Skill bar slots start at 7, so slots 0 to 6 have no name here.
	/// </summary>
	public enum SkillBarIndex {
		NormalSKILL = 7,
        NormalAttack = 8,
        QiBao = 9,
        DaBiSha = 10,
        SideWay = 11,
        Defend = 12,// 重剑无锋
	};
	/// <summary>
	/// Picture states start at 1.
	/// </summary>
	public enum RolePicState{
		Normal = 1,
		CreateHightLight = 2,
		ChooseHightLight = 3,
	}
	/// <summary>
	/// Footstep is another name for ANIMATIONEVENTTYPE_FOOTSTEP (0).
	/// </summary>
	public enum AnimationEventType{
		ANIMATIONEVENTTYPE_FOOTSTEP = 0,
		Footstep = ANIMATIONEVENTTYPE_FOOTSTEP,
	}

	/// <summary>
	/// Scripted acts numbered 0 to 6, with 0 invalid.
	/// </summary>
	public enum PlayActType{
		PlayAct_Invalid = 0,
		PlayAct_Dizzy,
		PlayAct_DuelStart,
		PlayAct_DuelWin,
		PlayAct_DuelJieBai,
		PlayAct_JieHun1,
		PlayAct_JieHun2,
	}

	/// <summary>
	/// A signed direction: -1 down, 0 none, 1 up.
	/// </summary>
	public enum MountCrossfade_Type{
		down = -1,
		normal = 0,
		up = 1,
	}

	/// <summary>
	/// Model visuals 1 to 14 are not in Profession order: 1 is LISHI here but JIANKE in Profession.
	/// The numbers match only at 0, 4, 8 and 9 to 14.
	/// </summary>
	public enum ModelVisualName{
		MODELVISUAL_INVALID = 0,
		MODELVISUAL_LISHI,
		MODELVISUAL_JIANKE,
		MODELVISUAL_SANXIAN,
		MODELVISUAL_YOUXIA,
		MODELVISUAL_NVLISHI,
		MODELVISUAL_NVJIANKE,
		MODELVISUAL_NANSANXIAN,
		MODELVISUAL_NANYOUXIA,
		MODELVISUAL_NANWUZUN,
		MODELVISUAL_NVWUZUN,
		MODELVISUAL_NANFEIYU,
		MODELVISUAL_NVFEIYU,
		MODELVISUAL_NANQUANSHI,
		MODELVISUAL_NVQUANSHI,
		/// <summary>
		/// Each newbie visual equals its Profession value plus 84, for example JIANKE 1 + 84 = 85
		/// and NVQUANSHI 14 + 84 = 98.
		/// </summary>
		NEWBIE_MODELVISUAL_LISHI		= 87,
		NEWBIE_MODELVISUAL_JIANKE		= 85,
		NEWBIE_MODELVISUAL_SANXIAN		= 86,
		NEWBIE_MODELVISUAL_YOUXIA		= 88,
		NEWBIE_MODELVISUAL_NVLISHI		= 91,
		NEWBIE_MODELVISUAL_NVJIANKE		= 89,
		NEWBIE_MODELVISUAL_NANSANXIAN	= 90,
		NEWBIE_MODELVISUAL_NANYOUXIA	= 92,
		NEWBIE_MODELVISUAL_NANWUZUN		= 93,
		NEWBIE_MODELVISUAL_NVWUZUN		= 94,
		NEWBIE_MODELVISUAL_NANFEIYU		= 95,
		NEWBIE_MODELVISUAL_NVFEIYU		= 96,
		NEWBIE_MODELVISUAL_NANQUANSHI	= 97,
		NEWBIE_MODELVISUAL_NVQUANSHI	= 98,
		/// <summary>
		/// MODELVISUAL_MAX (99) lies just above the highest visual, 98.
		/// </summary>
		MODELVISUAL_MAX = 99,
	};

	/// <summary>
	/// Equipment visual slots run from WEAPON (0) up to MAX (13); END, MAXNUM and Num all alias 13,
	/// and Weapon aliases 0.
	/// </summary>
	public enum EquipVisual
	{
		EQUIPVISUAL_INVALID = -1,
		EQUIPVISUAL_WEAPON = 0,
		EQUIPVISUAL_ARMOR = 5,	//衣服
		EQUIPVISUAL_MAX = 13,
		EQUIPVISUAL_END = EQUIPVISUAL_MAX,
		EQUIPVISUAL_MAXNUM = EQUIPVISUAL_MAX,
		Num = EQUIPVISUAL_MAX,
		Weapon = EQUIPVISUAL_WEAPON,
	};

	/// <summary>
	/// Names of skill effect attachment points.
	/// </summary>
	public const string PlayerSkillEffectPos2 = "SkillEffectPos2";
	public const string PlayerSkillEffectPos0 = "SkillEffectPos0";

	/// <summary>
	/// AI camp numbers form contiguous ranges covering 0 to 255: enemy 0–5, infighting 6–9, neutral
	/// 10–19 (19 also talks to itself), player 20–255.
	/// </summary>
	public const int GroupAI_EnemyBegin = 0;			//规则AI阵营枚举
	public const int GroupAI_EnemyEnd = 5;
	public const int GroupAI_InFightingBegin = 6;
	public const int GroupAI_InFightingEnd = 9;
	public const int GroupAI_NeutralBegin = 10;
	public const int GroupAI_NeutralTalkSelf = 19;		//规则AI阵营对话自身AI枚举
	public const int GroupAI_NeutralEnd = GroupAI_NeutralTalkSelf;
	public const int GroupAI_PlayerBegin = 20;
	public const int GroupAI_PlayerEnd = 255;
	/// <summary>
	/// A player's PK mode, 0 (peace) to 4 (all enemy); g_iPKMode_End is the last valid value, not
	/// one past it.
	/// </summary>
	public const int g_iPKMode_Peace = 0;
	public const int g_iPKMode_Group = 1;
	public const int g_iPKMode_Tong = 2;
	public const int g_iPKMode_Free = 3;
	public const int g_iPKMode_AllEnemy = 4;
	public const int g_iPKMode_End = g_iPKMode_AllEnemy;
	// 场景设定的全局PK状态
	public const int g_iScenePKMode_Peace = 0;
	public const int g_iScenePKMode_Group = 1;
	public const int g_iScenePKMode_Tong = 2;
	public const int g_iScenePKMode_Free = 3;
	public const int g_iScenePKMode_AllEnemy = 4;
	public const int g_iScenePKMode_AiGroup = 5;
	/// <summary>
	/// The scene PK modes repeat the player modes 0 to 4 and add AiGroup (5), which is also the
	/// last valid value.
	/// </summary>
	public const int g_iScenePKMode_End = g_iScenePKMode_AiGroup;
	public const string TABLE_SEPARATOR = "*";		// 表格中用于分隔数组数据的分隔符

	/// <summary>
	/// Array lengths for trigger parameters by data type: 5 conditions, 3 byte, 6 short, 12 float
	/// and 2 string slots.
	/// </summary>
	public const int TRIGGER_CONDITION_NUM = 5;
	public const int TRIGGER_BYTEDATA_NUM = 3;
	public const int TRIGGER_SHORTDATA_NUM = 6;
	public const int TRIGGER_FLOATDATA_NUM = 12;
	public const int TRIGGER_STRINGDATA_NUM = 2;

	/// <summary>
	/// Array lengths for method unit parameters: 4 short, 8 float and 2 string slots.
	/// </summary>
	public const int METHODUNIT_SHORTDATA_NUM = 4;
	public const int METHODUNIT_FLOATDATA_NUM = 8;
	public const int METHODUNIT_STRINGDATA_NUM = 2;

	/// <summary>
	/// Upper bound on the number of targets one scan gathers.
	/// </summary>
	public const int MAX_TARGET_NUM = 50;

	public const float ANIM_FPS = 25.0f;
	/// <summary>
	/// The time of one animation frame: 1 / 25 = 0.04.
	/// </summary>
	public const float FRAME_TIME = 1.0f / ANIM_FPS;

	public const float FLOAT_GRAVITY_ACCEL = 20.0f;		// m/s2	
	/// <summary>
	/// Maximum height of a float, the state in which a character is knocked into the air.
	/// </summary>
	public const float FLOAT_MAX_HEIGHT = 4.5f;			
	/// <summary>
	/// Durations of the float and knockdown phases; a knocked-down character stays on the ground
	/// for 1.0 and takes 2.0 to stand.
	/// </summary>
	public const float FLOAT_LAYDOWN_TIME = 0.6f;
	public const float HITDOWN_GROUND_TIME = 1.0f;	
	public const float HITDOWN_STAND_TIME = 2.0f;	
	public const float FLOAT_STAND_TIME = 2.0f;

	/// <summary>
	/// Duration of the end of a QingGong move.
	/// </summary>
	public const float QINGGONG_END_TIME = 0.5f;

	public const float TRY_REUSE_SKILL_TIME = 0.1f;				// 如果尝试释放技能失败，响度时间后会尝试再次使用技能
	public const float USESKILL_SCAN_DISTANCE = 15.0f;			// 主角使用技能时，寻找目标的距离
	public const float RETARGET_SCAN_DISTANCE = 6.0f;			// 主角在攻击状态对丢失目标重新寻找目标的范围
	public const float TARGET_SCAN_ANGLE = 180.0f;
	/// <summary>
	/// Compared against squared distances to avoid a square root; 225 = 15², the same range as
	/// USESKILL_SCAN_DISTANCE.
	/// </summary>
	public const float TARGET_CANCEL_SQRDISTANCE = 225.0f;		// 主角丢失目标的距离平方
	/// <summary>
	/// A half angle of 90 covers 180 in total, the same span as TARGET_SCAN_ANGLE.
	/// </summary>
	public const float CAN_DEF_ANGLE_HALF = 90.0f;

	public const int MAX_BUFF_NUM = 40;							// 可添加的Buff数量上限
	public const float INIT_PZBUFF_TIME = 5.0f;					// Buff作为带来扰乱状态添加时，默认时间

	/// <summary>
	/// Shorter than INIT_PZBUFF_TIME (5.0).
	/// </summary>
	public const float INIT_FORCEFLOAT_PZBUFF_TIME = 2.0f;		// Buff作为带来强制击飞扰乱状态添加时，默认时间

	/// <summary>
	/// Duration of the hit reaction after a defence is broken.
	/// </summary>
	public const float BREAK_DEF_BEHIT_TIME = 3.0f;

	public const string DAMAGE_POINT_NAME = "DamagePos";			// 命中点名字

	public const int MAX_CHANGE_MODEL_NUM = 10;						// 能特殊解析和切换的地貌模型数量
	public const int MAX_DYNAMIC_BLOCK_NUM = 30;					// 最多存储障碍模型数量
	public const int MAX_SAFE_PLACE_NUM = 10;						// 一个场景中，最多存储安全区模型数量

	public const int MAX_COOLDOWN_TIMER_NUM = 16;					// 最大CD计时器个数
	public const int MAX_SKILLNUM = 20;								// 最大技能个数

	public const int DEF_LOOP_EFFECTID = 178;						// 默认循环光效ID
	// 说话气泡和UI特效之间的距离阈值
	public const float SPEECH_BUBBLE_NEAR_DIS = 8f;                 // 近大远小，近的是UI特效。

	/// <summary>
	/// IDs of effects used for freezing and for death by ice or break-up.
	/// </summary>
	public const int ICE_OVER_EFFECTID = 166;						// 冰冻的结体特效
	public const int DEAD_ICE_EFFECTID = 167;						// 死亡化冰特效
	public const int DEAD_BREAK_UP_EFFECTID = 282;					// 死亡碎裂特效
	/// <summary>
	/// A death break-up draws a random value from a range of 50.
	/// </summary>
	public const int DEAD_BREAK_UP_RANDNUM = 50;					// 死亡碎裂的随机区间
	/// <summary>
	/// 0xFFFF is 65535, the largest ushort, used as the not-an-ID marker; ItemPos_Invalid uses the
	/// same value.
	/// </summary>
	public const ushort INVALID_ID2 = 0xFFFF;
	// 寻路优化开关
	public const bool s_bUseSeekPathOptimize = true;//寻路优化开关

	/// <summary>
	/// Row 1 is the default table ID.
	/// </summary>
	public const int DEFAULT_TABLE_ID = 1;

	/// <summary>
	/// Array sizes derived from the enum maxima: 160 attributes and 10 big attributes.
	/// </summary>
	public const int PlayerMaxAtbNum = (int)CharAtb.ChgAtb_Max;
	public const int PlayerMaxBigAtbNum = (int)CharBigAtb.ChgBigAtb_Max;
	/// <summary>
	/// 8192 equals 0x2000; every PelreraFlag value must stay below this count.
	/// </summary>
	public const int PlayerMaxFlagNum = 8192;//0x2000
	/// <summary>
	/// 10240 equals 0x2800; every PelreraWorldFlag value must stay below this count.
	/// </summary>
	public const int WorldMaxFlagNum  = 10240;//0x2800

	/// <summary>
	/// On a hit the colour is scaled by 2.5 for 0.2, and NORMAL_COLOR_SCALE restores it to 1.0.
	/// </summary>
	public const float BEATTACKFLASH_COLOR_SCALE = 2.5f;			// 受击闪白颜色倍率
	public const float NORMAL_COLOR_SCALE = 1.0f;
	public const float BEATTACKFLASH_TIME = 0.2f;					// 受击闪白时间
	/// <summary>
	/// Number of buffs that a hit applies.
	/// </summary>
	public const int HIT_BUFF_NUM = 3;

	/// <summary>
	/// Random idle: an interval of 0.5 and a cooldown of 10.0.
	/// </summary>
	public const float RANDOM_IDLE_INTERVAL = 0.5f;
	public const float RANDOM_IDLE_COOLDOWN = 10.0f;

	/// <summary>
	/// Bounds of the skill move-speed factor, from half to one and a half of normal speed.
	/// </summary>
	public const float SKILL_MOVE_SPEED_CENT_MIN = 0.5f;
	public const float SKILL_MOVE_SPEED_CENT_MAX = 1.5f;

	public const int ReviveCostReviveCoinNum = 1;					// 复活消耗的复活币数量
	public const int ReviveCostYuanbaoNum = 10;						// 复活消耗的元宝数量

	/// <summary>
	/// Up to 24 traits per item; the per-kind maxima add up to 3 + 4 + 4 = 11. Up to 64 flags per
	/// item, indexed by ItemFlag.
	/// </summary>
	public const int ItemMaxTraitNum = 24;
	public const int ItemMaxFlagNum = 64;
	public const int MaxBaseTraitNum = 3;
	public const int MaxRefineTraitNum = 4;
	public const int MaxRandomTraitNum = 4;

	/// <summary>
	/// Limit on other hanging visuals; OtherHangingVisual.OTHERHANGINGVISUAL_MAXNUM below is 8.
	/// </summary>
	public const int MAX_OTHERHANGING_NUM = 10;

	// 物品位置
	public const int ItemPos_BagBegin = 1;
	/// <summary>
	/// Item positions are inclusive ranges, so count = End - Begin + 1: the bag has 150 - 1 + 1 =
	/// 150 slots, and its step equals the whole bag.
	/// </summary>
	public const int ItemPos_BagEnd = 150;
	public const int ItemPos_Bag_Step = 150;
	public const int ItemPos_BagItemMaxNum = 150;
	/// <summary>
	/// Warehouse positions 251 to 375 give 125 slots; a step of 25 splits them into 5 groups.
	/// </summary>
	public const int ItemPos_WareHouseBegin = 251;
	public const int ItemPos_WareHouseEnd = 375;
	public const int ItemPos_WareHouse_Step = 25;
	public const int ItemPos_WareHouseItemMaxNum = 125;
	/// <summary>
	/// Gem positions 450 to 481 give 32 slots, which equals 8 gem-capable equipment places times 4
	/// gems each.
	/// </summary>
	public const int ItemPos_GemItemBegin = 450;
	public const int ItemPos_CanGemEquipPosNum = 8;
	public const int ItemPos_MaxGemNumPerEquip = 4;
	public const int ItemPos_GemItemEnd = 481;
	public const int ItemPos_GemItemMaxNum = ItemPos_CanGemEquipPosNum * ItemPos_MaxGemNumPerEquip;
	/// <summary>
	/// Zhuan gem positions 482 to 489 give 8 slots, one per equipment place.
	/// </summary>
	public const int ItemPos_GemItemBegin_Zhuan = 482;
	public const int ItemPos_MaxGemNumPerEquip_Zhuan = 1;
	public const int ItemPos_GemItemEnd_Zhuan = 489;
	public const int ItemPos_GemItemMaxNum_Zhuan = ItemPos_CanGemEquipPosNum * ItemPos_MaxGemNumPerEquip_Zhuan;
	public const int GemSpiritMaxNum = 4;
	/// <summary>
	/// The eight equipped slots run from 551 (Hand) to 558 (Foot), each with its own constant;
	/// EquipBegin equals EquipHand, and EquipEnd equals EquipFoot.
	/// </summary>
	public const int ItemPos_EquipBegin = 551;
	public const int ItemPos_EquipHand = 551;
	public const int ItemPos_EquipCuff = 552;
	public const int ItemPos_EquipNecklace = 553;
	public const int ItemPos_EquipRing = 554;
	public const int ItemPos_EquipHead = 555;
	public const int ItemPos_EquipBody = 556;
	public const int ItemPos_EquipBelt = 557;
	public const int ItemPos_EquipFoot = 558;
	public const int ItemPos_EquipEnd = 558;
	public const int ItemPos_EquipItemMaxNum = 8;
	/// <summary>
	/// A single temporary position.
	/// </summary>
	public const int ItemPos_Temporary = 581;
	/// <summary>
	/// Slots 601 to 610 and GM return positions 621 to 630 have 10 places each.
	/// </summary>
	public const int ItemPos_SlotBegin = 601;
	public const int ItemPos_SlotEnd = 610;
	public const int ItemPos_GMReturnBegin = 621;
	public const int ItemPos_GMReturnEnd = 630;
	/// <summary>
	/// Auto-merchant positions 641 to 650 form one group of 10, the same as the step.
	/// </summary>
	public const int ItemPos_AutoMerchantBegin = 641;
	public const int ItemPos_AutoMerchantEnd = 650;
	public const int ItemPos_AutoMerchant_Step = 10;
	public const int ItemPos_Deal_Step = 1;
	/// <summary>
	/// Each party of a trade has 10 positions, 661–670 for own items and 681–690 for the other
	/// side's; the step is 1.
	/// </summary>
	public const int ItemPos_DealOwnBegin = 661;
	public const int ItemPos_DealOwnEnd = 670;
	public const int ItemPos_DealOtherBegin = 681;
	public const int ItemPos_DealOtherEnd = 690;
	/// <summary>
	/// Auto-combine positions 700 to 730 give 31 slots.
	/// </summary>
	public const int ItemPos_AutoCombineBegin = 700;
	public const int ItemPos_AutoCombineEnd = 730;
	/// <summary>
	/// Positions 741 to 800 give 60 slots for viewing another player's items.
	/// </summary>
	public const int ItemPos_SeeOtherPlayerBegin = 741;
	public const int ItemPos_SeeOtherPlayerEnd = 800;
	/// <summary>
	/// Green weapon positions 810 to 820 give 11 slots, which matches GreenWeaponMaxNum.
	/// </summary>
	public const int ItemPos_GreenWeaponBegin = 810;
	public const int ItemPos_GreenWeaponEnd = 820;
	public const int ItemPos_GreenWeaponMaxNum = 11;
	/// <summary>
	/// Mount equipment positions 900 to 947 give 48 slots, which matches MountEquipMaxNum.
	/// </summary>
	public const int ItemPos_MountEquipBegin = 900;
	public const int ItemPos_MountEquipEnd = 947;
	public const int ItemPos_MountEquipMaxNum = 48;
	/// <summary>
	/// QiHun positions 961 to 1060 give 100 slots, which matches QiHunMaxNum.
	/// </summary>
	public const int ItemPos_QiHunBegin = 961;
	public const int ItemPos_QiHunEnd = 1060;
	public const int ItemPos_QiHunMaxNum = 100;
	/// <summary>
	/// Equipped QiHun positions 1161 to 1208 give 48 slots, which equals 8 equipment places times 6
	/// QiHun each.
	/// </summary>
	public const int ItemPos_EquipQiHunBegin = 1161;
	public const int ItemPos_CanQiHunEquipPosNum = 8;
	public const int ItemPos_MaxQiHunNumPerEquip = 6;
	public const int ItemPos_EquipQiHunEnd = 1208;
	public const int ItemPos_EquipQiHunMaxNum = ItemPos_CanQiHunEquipPosNum * ItemPos_MaxQiHunNumPerEquip;
	public const ushort ItemPos_Invalid = 0xFFFF;

	/// <summary>
	/// Tripod fragment item IDs form the inclusive range 31 to 111, and a revive coin is item 116.
	/// </summary>
	public const int ItemID_TripodFragmentBegin = 31;
	public const int ItemID_TripodFragmentEnd = 111;
	public const int ItemID_ReviveCoin = 116;
	public const int ItemID_GWPolish = 2400;
	public const int ItemID_GWRecast = 2401;
	public const int ItemType_RefineMaterial = 1203;

	/// <summary>
	/// Durations for dissolving, dead float and default delete.
	/// </summary>
	public const float DISSOLVE_TIME = 1.5f;
	public const float DEAD_FLOAT_TIME = 1.0f;
	public const float DEFAULT_DELETE_TIME = 1.0f;

	/// <summary>
	/// Unlike the constants, these four are mutable statics, so code can change them at run time
	/// and every reader sees the change.
	/// </summary>
	public static bool enableDamage = true;
	public static int TongWarSoundID = 264;
	public static int YouJieSoundID = 854;
	public static int YouJieBuffID = 115;

	// 后台使用服务器自定义全局标志的枚举
	public enum PelreraFlag
	{
		/// <summary>
		/// Indices into the per-player flag array of PlayerMaxFlagNum (8192) entries. Members are
		/// not declared in numeric order, and only the listed indices have names. The highest named
		/// index is 4525 (UnlockedGemPosNum_Zhuan), below the bound.
		/// </summary>
		ReviveCoinNum							= 20,		// 复活币的当前数目(逐渐消灭元宝复活)
		BattlePower								= 22,		// 玩家当前的战斗力 暂时用来显示主界面玩家的战斗力
		CurReinforceActiveTraitNum				= 393,	// 装备强化活动属性条数  用来显示玩家身上装备显示词条的接口

		/// <summary>
		/// Tong skill flags span 458 to 472 inclusive, 15 indices; TongFlagSkill.TongSkillMax below
		/// computes the same 15.
		/// </summary>
		TongSkill_Begin							= 458,	// 玩家的帮派技能
		TongSkill_End							= 472,	// 玩家的帮派技能
		CurBagSlotNum							= 545,	// 玩家当前开启背包格子的数目
		FirstZhuCheng							= 567,	// 当前玩家在主程是否首次点击过
		/// <summary>
		/// Function-open flags span 571 to 594 inclusive, 24 indices.
		/// </summary>
		FunctionOpenBegin						= 571,	// 功能是否开启的起始
		FunctionOpenEnd							= 594,	// 功能是否开启的结束
		FirstWaDang								= 595,	// 当前玩家在挖荡是否首次点击过(堡垒可进入) 
		FirstYaoZu								= 596,	// 当前玩家在妖族是否首次点击过(浩劫可进入) 
		FirstXianZu								= 597,	// 当前玩家在仙族是否首次点击过(异闻可进入)

		/// <summary>
		/// The abandon-mission entries are spaced unevenly (924, 925, 928 and later 943, 946); only
		/// these numbers are named.
		/// </summary>
		AbandonMissionTongCount					= 924,	// 在放弃任务前所属的帮派的数目 
		AbandonMissionStartTime					= 925,	// 玩家放弃任务对话的起始时间
		AbandonMissionEndTime					= 928,	// 玩家放弃任务对话的结束时间

		CurWareHouseSlotNum						= 934,	// 玩家当前开启仓库格子的数目
		AbandonMissionStartTimeTick				= 943,	// 玩家放弃任务对话的起始时间
		AbandonMissionEndTimeTick				= 946,	// 玩家放弃任务对话的结束时间

		/// <summary>
		/// NewPlayerSkillGuide (1305) is declared before ActivePoint (1224); order of declaration
		/// has no effect on value.
		/// </summary>
		NewPlayerSkillGuide						= 1305,	// 新手技能演示
        ActivePoint                             = 1224, // 玩家活跃度
        ActiveBonus1                            = 1225, // 玩家领取的活跃度奖励1
        ActiveBonus2                            = 1226, // 玩家领取的活跃度奖励2
        ActiveBonus3                            = 1227, // 玩家领取的活跃度奖励3
        ActiveBonus4                            = 1228, // 玩家领取的活跃度奖励4
        ActiveBonus5                            = 1229, // 玩家领取的活跃度奖励5
        /// <summary>
        /// Arena challenge counters at 1325 to 1327, followed by VipLevel at 1328.
        /// </summary>
        ArenaTotalChallengeTimes                = 1325, // 玩家的竞技场挑战次数
        AreneUsedChallengeTims                  = 1326, // 玩家已经消耗的挑战次数的累计的值
        ArenaBuyChallengeTimes                  = 1327, // 玩家的继续购买挑战次数(购买一次之后从首次购买满时间的时刻重新开始计时)
        VipLevel                                = 1328, // 玩家的VIP等级

        /// <summary>
        /// Four tong contribution values in consecutive indices 980 to 983.
        /// </summary>
        BangGong                                = 980,  // 玩家在帮会的贡献(拥有)
        BangGong2                               = 981,  // 玩家在帮会的贡献(总值)
        BangGong3                               = 982,  // 玩家在帮会的贡献(已花费)
        BangGong4                               = 983,  // 玩家在帮会的贡献(上周)

        DiJiKuangDongCollectNum                 = 1346, // 领地争夺战玩家采集圣地灵石次数
        GaoJiKuangDongKillNum                   = 1347, // 领地争夺战玩家击杀玩家次数

        GaoJiKuangDongScore                     = 1489, // 领地争夺战玩家的积分
        GaoJiKuangDongJoinNum                   = 1487, // 领地争夺战玩家参与次数

        ShareRewardGetState                     = 1481, // 玩家的分享奖励领取的状态(//客户端只需要一个标志位就知道分享奖励是否领取而且玩家升到下一个等级没有领取玩家升级奖励，发送一个标志位给服务器 0-为领取 1-领取了)

        AutoFightExpTimes                       = 1483, // 玩家在脱机挂机阶段获取的经验的次数
        AutoFightItemState                      = 1484, // 玩家再脱机挂机阶段物品获得状态

        /// <summary>
        /// The remaining-time and obtained-time entries are two runs of four consecutive indices,
        /// 1495–1498 and 1499–1502.
        /// </summary>
        AutoFightRemainPoint1                   = 1495, // 玩家挂机获取的精气神剩余时间
        AutoFightRemainPoint2                   = 1496, // 玩家挂机获取的精气神剩余时间
        AutoFightRemainPoint3                   = 1497, // 玩家挂机获取的精气神剩余时间
        AutoFightRemainPoint4                   = 1498, // 玩家挂机获取的精气神剩余时间
        AutoFightGetPoint1                      = 1499, // 玩家挂机获取的精气神时间
        AutoFightGetPoint2                      = 1500, // 玩家挂机获取的精气神时间
        AutoFightGetPoint3                      = 1501, // 玩家挂机获取的精气神时间
        AutoFightGetPoint4                      = 1502, // 玩家挂机获取的精气神时间

        JieYiType                               = 1486, // 玩家设置的说明性质0-行走1-夫妻2-情侣

        HongYanFirstLevel                       = 1504, // 玩家第一次进入闯关阶段

        FirstNanJun                             = 1522, // 玩家第一次进入 场景ID=57  南军。
        /// <summary>
        /// Treasure-hunt key counts take 1527 to 1530, and the box-open count takes 1531.
        /// </summary>
        MWXBCaiHongKeyNum                       = 1527,  // 玩家觅物寻宝-彩虹钥匙数量
        MWXBGoldKeyNum                          = 1528,  // 玩家觅物寻宝-金钥匙数量
        MWXBSilverKeyNum                        = 1529,  // 玩家觅物寻宝-银钥匙数量
        MWXBCopperKeyNum                        = 1530,  // 玩家觅物寻宝-铜钥匙数量
        MWXBOpenBoxNum                          = 1531,  // 玩家觅物寻宝-开箱子此时

        /// <summary>
        /// Three green weapon unlock positions at 1555 to 1557.
        /// </summary>
        GreenWeaponUnLock1                      = 1555, // 翠羽绿萝解锁位置1
        GreenWeaponUnLock2                      = 1556, // 翠羽绿萝解锁位置2
        GreenWeaponUnLock3                      = 1557, // 翠羽绿萝解锁位置3

        DSYWCurrentLayer                        = 1567, // 玩家现阶段打算扫荡的层数
        DSYWTodayJoinNum                        = 1569, // 玩家今日参加的次数
        DSYWTodaySweepNum                       = 1570, // 玩家今日扫荡的次数
        DSYWTodayCostTime                       = 1571, // 玩家今日消耗的时间
        DSYWLatelyJionTime                      = 1572, // 玩家最近一次参加的时间

        //VIP等级礼包购买数据Flag
        VIPLevelDataFlagStart                   = 1700, // 玩家VIP等级礼包领取状态(某段区域的值)
        /// <summary>
        /// The VIP gift state spans 1700 to 1729 inclusive, 30 indices; VIPFirst and VIPLast alias
        /// the two ends.
        /// </summary>
        VIPLevelDataFlagEnd                     = 1729, // 玩家VIP等级礼包领取状态(某段区域结束的值)

        //店铺月卡数据Falg
        MonthCardLimitBuyFlag                   = 1751, // 限时月卡是否购买
        MonthCardLimitGetFlag                   = 1752, // 限时月卡是否领取
        MonthCardForeverBuyFlag                 = 1753, // 永久月卡是否购买
        MonthCardForeverGetFlag                 = 1754, // 永久月卡是否领取
        MonthCardLimitYear1Flag                 = 1755, // 限时月卡购买时间年
        MonthCardLimitYear2Flag                 = 1756, // 限时月卡领取时间月
        MonthCardLimitMonthFlag                 = 1757, // 限时月卡领取时间日
        MonthCardLimitDayFlag                   = 1758, // 限时月卡领取时间日

        UnlockedGemPosNum                       = 1768, // 玩家可以装备宝石的装备孔的数目
        UnlockedGemPosNum_Zhuan                 = 4525, // 玩家砖头装备孔的数目
        FirstPengLai                            = 1771, // 玩家第一次进入 场景ID=88  蓬莱仙岛
        TongSign									= 1822,	// the team flag of role ref. to

        LingYunBuffID								= 1823,	// the buff id of LingYun
        FaXiangBuffID								= 1824,	// the buff id of FaXiang

        FirstBingYu                                 = 1825, // 玩家第一次进入 场景 ID=16   冰原秘境

        /// <summary>
        /// Two blocks of 40 indices each: info unlocks 1829–1868 and animation unlocks 1869–1908.
        /// </summary>
        BeautyInfoLockStartFlag                     = 1829, // 宠信度系统信息解锁数据起点
        BeautyInfoLockEndFlag                       = 1868, // 宠信度系统信息解锁数据终点
        BeautyAnimLockStartFlag                     = 1869, // 宠信度系统动作解锁数据起点
        BeautyAnimLockEndFlag                       = 1908, // 宠信度系统动作解锁数据终点
        BeautyQuestionCountFlag                     = 1909, // 回答上丽娘问题的次数（总注意，只有回答上丽娘的问题次数才有这个值，见Table/Npc/BeautyHomeQuestion{FileVer}.txt里的FlagLevelId0，1，2）
        BeautyTouchCountFlag                        = 1910, // 点击摸摸她的次数

        /// <summary>
        /// The growing reward spans 1911 to 1914, four indices.
        /// </summary>
        GrowingRewardStart                          = 1911, // 等级成长基金等级基金开始位置
        GrowingRewardEnd                            = 1914, // 等级成长基金等级基金结束位置
        FirstChargeReward                           = 1915, // 首充奖励领取状态,
        BuyLevelFund                                = 1916, // 是否购买了等级基金
        LevelFundRewardInfo                         = 1917, // 等级成长基金领取状态，共领取4档,
        /// <summary>
        /// Entries in this group are mostly four apart, for example 1921 to 1925 to 1929, and only
        /// the first index of each step is named.
        /// </summary>
        AccumulateCostEndTime                       = 1921, // 消费累计活动结束时间2016042112(精确到小时)
        AccumulateCostNum                           = 1925, // 消费数量
        AccumulateCostGetRewardInfo                 = 1929, // 领取状态，里面根据具体绑定规则填入
        AccumulateChargeEndTime                     = 1931, // 累计充值活动结束时间2016042112(精确到小时)
        AccumulateChargeNum                         = 1935, // 累计充值数量
        AccumulateChargeGetRewardInfo               = 1939, // 充值领取状态，里面根据具体绑定规则填入
        SingleChargeEndTime                         = 1941, // 单笔充值活动结束时间2016042112(精确到小时)
        SingleChargeBuyInfo                         = 1945, // 大于等于70块钱，填1，小于等于70块钱，填2，初始时候设置为-1。
        SingleChargeGetRewardInfo                   = 1949, // 领取状态，里面根据具体绑定规则填入
        DailyChargeEndTime                          = 1953, // 每日充值活动结束时间2016042112(精确到小时)
        DailyChargeGetRewardInfo                    = 1957, // 每日充值活动的领取状态
        DailyChargeGiftBagInfo                      = 1961, // 每日充值活动礼包的购买状态(第一个数字代表盒子编号，名字为DailyChargeItemGroupBorder对应的数字)
        /// <summary>
        /// The daily charge buy counts span 1962 to 1981 inclusive, 20 indices.
        /// </summary>
        DailyChargeBuyNumInfoStart                  = 1962, // 每日充值活动礼包的购买状态(第一个的数字开始位置代表盒子编号，名字为DailyChargeItemGroupBorder对应的数字)
        DailyChargeBuyNumInfoEnd                    = 1981, // 每日充值活动礼包的购买状态(第一个数字结束位置代表盒子编号，名字为DailyChargeItemGroupBorder对应的数字)
        AccountFanLiGetRewardInfo                   = 1994, // 玩家返利账号的领取状态
        AccountJianDingGetRewardInfo                = 1996, // 玩家捡蛋账号的领取状态
        AccountFanLiOnLineTime                      = 1998, // 玩家返利账号的当前在线时长
        AccountFanLiTodayIsGetReward                = 1999, // 玩家返利账号的当天是否领取奖励(临时清空，绑定账号以后还原上一次的值，返利账号以后要审核领取次数)
        AccountFanLiOnlineTotalGetRewardNum         = 2113, // 玩家返利账号的在线累计获取的次数
        AccountFanLi30TodayIsLogin                  = 2114, // 玩家返利账号的当天是否登陆
        AccountFanLi30TotalLoginNum					= 2115, // 玩家返利账号的累积登陆的领取次数
        AccountFanLi60TodayIsLogin                  = 2116, // 玩家返利账号的当天是否登陆
        AccountFanLi60TotalLoginNum					= 2117, // 玩家返利账号的累积登陆的领取次数
        AccountJianDingTodayIsGetReward				= 2119, // 玩家捡蛋账号的当天是否领取奖励(临时清空，绑定账号以后还原上一次的值，捡单账号以后直接正常领取)
        /// <summary>
        /// AccountJianDingOnLineTime (2118) is declared after 2119 but keeps its own explicit
        /// value.
        /// </summary>
        AccountJianDingOnLineTime					= 2118, // 玩家捡蛋账号的当前时长
        AccountJianDingOnlineTotalGetRewardNum		= 2120, // 玩家捡蛋账号的在线的累计领取的次数
        AccountJianDing30TodayIsLogin               = 2121, // 玩家捡蛋账号的当天是否登陆
        AccountJianDing30TotalLoginNum				= 2122, // 玩家捡蛋账号的累积登陆的领取次数
        AccountJianDing60TodayIsLogin               = 2123, // 玩家捡蛋账号的当天是否登陆
        AccountJianDing60TotalLoginNum				= 2124, // 玩家捡蛋账号的累积登陆的领取次数
        FanLiPlayerBindingState						= 2125, // 玩家的绑定状态	(0-未绑定 1-已绑定)
        FanLiRegisteTimeRewardGroup					= 2126, // 玩家的注册时长的领取时长返利id(服务器第一次查看的时候记录)
        FanLiCostPoint								= 2127, // 玩家的返利人账号的奖励的消费积分如果积分够0表示可以领取(每次收到上线通知的时候重新累积)
        FSBangGetRewardNum							= 2077, // 玩家浮生榜每日奖励领取次数
        DailyChargePhase							= 2089, // 每日充值的期数

        RoleCreateTimeStamp							= 1982, // 玩家的创角时间
        CarnivalGetGiftBagInfo                      = 1986, // 嘉年华狂欢礼包购买信息，对应里面结构ActonState

        FirstChargeRedPointState					= 1987, // 玩家领取首充的红点状态

        CarnivalLivessValue                         = 1988, // 嘉年华的活跃值
        
        // 七天一期活动
        ExpElixirCount                              = 2221, // 本期经验活动，玩家吃过的经验药次数

        LuckyRoundRecord                            = 2222, // 本期幸运大转盘记录
        /// <summary>
        /// Festival gift entries are two apart, from 2223 to 2241, and LuckyRoundLastTime follows
        /// at 2243.
        /// </summary>
        FestivalGiftID1                             = 2223, // 第一个节日礼品购买情况
        FestivalGiftID2                             = 2225, // 第二个节日礼品购买情况
        FestivalGiftID3                             = 2227, // 第三个节日礼品购买情况
        FestivalGiftID4                             = 2229, // 第四个节日礼品购买情况
        FestivalGiftID5                             = 2231, // 第五个节日礼品购买情况
        FestivalGiftID6                             = 2233, // 第六个节日礼品购买情况
        FestivalGiftID7                             = 2235, // 第七个节日礼品购买情况
        FestivalGiftID8                             = 2237, // 第八个节日礼品购买情况
        FestivalGiftID9                             = 2239, // 第九个节日礼品购买情况
        FestivalGiftID10                            = 2241, // 第十个节日礼品购买情况
        LuckyRoundLastTime                          = 2243, // 玩家上次玩幸运大转盘的时间

        FirstHuangQuanZhai                          = 3177, // 玩家第一次进入  场景ID=114	    黄泉宅

        /// <summary>
        /// Continuous login entries at 2164, 2168 and 2172, four apart.
        /// </summary>
        ContinuousEnterEndTime                      = 2164,	// 连续登陆活动结束时间
        ContinuousEnterGetRewardInfo                = 2168,	// 连续登陆领奖标記
        ContinuousEnterDays                         = 2172,	// 连续登陆次数

        LimitTimeChargeEndTime                      = 2188, // 限时充值结束时间

        SpringNPCRedPoint                           = 2199, // 春节NPC界面左下角的红点
        SpringNianShouRedPoint                      = 2200, // 年兽界面节日奖励礼包的红点
        SpringRedPacketRedPoint                     = 2201, // 春节红包界面节日奖励礼包的红点

        QingmingGetItemTimes						= 2202, // 清明节点击领取物品的次数
        ShiTuStudentNum								= 2208,	// 玩家收到徒弟数值
        ShiTuPassTestStudentNum						= 2210,	// 出师未捷数值
        ShiTuGetTeacherTitleState                   = 2212, // 领取导师称号的状态

        FirstJiMoCheng                              = 2467, // 玩家第一次进入束灵城魔澄湖

        /// <summary>
        /// The existing note gives 0 as enabled and 1 as disabled, the reverse of a plain on/off
        /// bit.
        /// </summary>
        ReportFunctionIsOpen                        = 3291, // 举报开始的标志(0-开启举报 1-没有开启举报的功能)
        ForbidTalkTimeStamp                         = 3296, // 玩家的禁言剩余的时间
        JiuZhouWinCount						= 3365,	// 九州论剑胜场
        JiuZhouLostCount						= 3369,	// 九州论剑避战场次
        PlayerReturnOpenStamp						= 3412, // 玩家回归有礼活动开启时间
        PlayerReturnEndStamp						= 3416, // 玩家回归有礼活动结束时间
        PlayerReturnTaskState						= 3420, // 玩家回归有礼任务
        PlayerReturnGetRewardState					= 3421, // 玩家领取回归GM系统邮件奖励
        PRCLoginGetRewardState						= 3422, // 玩家回归有礼登陆领取状态
        PRALoginLivenessValue						= 3423, // 玩家回归活跃奖励登陆活跃值
        PRALoginLivenessGetRewardState				= 3425, // 玩家回归活跃奖励登陆每日领取状态

      	//等级冲刺
        OpenServerLevelUpGetRewardInfo				= 3264,	// 等级冲刺领奖标記

		// 微信好友活跃度
        weelklyActivePoint      = 4130, //玩家本周微信活跃度
        weelklyActiveIsBuyVIP   = 4134, //玩家本周活跃度购买VIP
        weelklyActiveBonusFreeIndex  = 4137, //玩家本周微信活跃度免费领取情况 二进制标识 领取 0 未领取 1
        weelklyActiveBonusVIPIndex   = 4140, //玩家本周微信活跃度VIP领取情况 二进制标识 领取 0 未领取 1
		/// <summary>
		/// Count equals PlayerMaxFlagNum (8192), one past the last valid index.
		/// </summary>
		Count = PlayerMaxFlagNum,
		/// <summary>
		/// Aliases for existing indices: 458, 472, 924, 1305, 1700 and 1729.
		/// </summary>
		TongSkillPearTree = TongSkill_Begin,
		TongSkillCultivation = TongSkill_End,
		AbandonMissionCount = AbandonMissionTongCount,
		SkillGuide = NewPlayerSkillGuide,
		VIPFirst = VIPLevelDataFlagStart,
		VIPLast = VIPLevelDataFlagEnd,
		/// <summary>
		/// Explicit indices added after the aliases, from 2400 to 2451.
		/// </summary>
		KeepSignInStatus = 2400,
		MancipationDay = 2431,
		WNewWeekState = 2440,
		WWeeklyCheckinStatus3 = 2443,
		WWelfareCheckinDailyState = 2444,
		WWelfareVipDailyState = 2445,
		TongPacketNum = 2450,
		NBeautyRedPointState = 2451,
	}
	// 全局自定义的世界标示--为了和角色的变量的切分出来
	public enum PelreraWorldFlag
	{
		/// <summary>
		/// Indices into a world-wide flag array bounded by WorldMaxFlagNum (10240). This is a
		/// separate space from PelreraFlag, so one number can name different data in the two enums.
		/// </summary>
		WorldFlag_ServerOpenTime2 				= 404,   // 第二次开服时间(主要用于PK时间的累积和开服基金活动时间的计算)
		WorldFlag_BeautyClose					= 512,	 // 全局宠信度关闭活动开关

		WorldFlag_FirstCharge					= 513,	 // 全局首充活动开关
		WorldFlag_LevelFund					    = 514,	 // 全局等级基金开关
		WorldFlag_DailyCharge					= 515,	 // 全局每日充值开关
		WorldFlag_SingleCharge					= 516,	 // 全局单笔充值活动开关
		WorldFlag_AccumulateCharge			    = 517,	 // 全局累计充值活动开关控制
		WorldFlag_AccumulateCost				= 518,	 // 全局消费累计活动开关控制
		WorldFlag_OpenServer_Carnival			= 519,	 // 全局嘉年华狂欢活动开关
		WorldFlag_AccumulateCostStartTime		= 520,	 // 消费累计活动开启时间2016042112(精确到小时)
		WorldFlag_AccumulateCostEndTime			= 521,	 // 消费累计活动结束时间2016042112(精确到小时)
		WorldFlag_AccumulateChargeStartTime		= 522,	 // 累计充值活动开启时间2016042112(精确到小时)
		WorldFlag_AccumulateChargeEndTime	    = 523,	 // 累计充值活动结束时间2016042112(精确到小时)
		WorldFlag_SingleChargeStartTime		    = 524,	 // 单笔充值活动开启时间2016042112(精确到小时)
		WorldFlag_SingleChargeEndTime			= 525,	 // 单笔充值活动结束时间2016042112(精确到小时)
		WorldFlag_DailyChargeStartTime			= 526,	 // 每日充值活动开启时间2016042112(精确到小时)
		WorldFlag_DailyChargeEndTime			= 527,	 // 每日充值活动结束时间2016042112(精确到小时)
		
		WorldFlag_FestivalGift					= 560,	// 节日礼品活动开关控制
		WorldFlag_FestivalGiftStartTime = 561,	// 节日礼包的开始时间
		WorldFlag_FestivalGiftEndTime = 562,	// 节日礼包的结束时间
		WorldFlag_ExpElixir = 563,	// 全局经验药活动开关
		WorldFlag_ExpElixirStartTime = 564,	// 全局经验药活动开启时间
		WorldFlag_ExpElixirEndTime = 565,	// 全局经验药活动结束时间
		WorldFlag_LuckyRound = 566,	// 全局幸运大转盘活动开关
		WorldFlag_LuckyRoundStartTime = 567,	// 全局幸运大转盘活动开启时间
	    WorldFlag_LuckyRoundEndTime = 568,	// 全局幸运大转盘活动结束时间

        WorldFlag_RedeemCodeUI                  = 572,	// UI上的总的控制兑换码界面开始
        WorldFlag_DailyChargeRewardGroupID      = 573,	// 每日充值返利的id，玩家预测下一次点击按钮会是哪次消费
        WorldFlag_SingleChargeRewardGroupID     = 574,  // 单笔充值返利的id，玩家预测下一次点击按钮会是哪次消费
        WorldFlag_AccumulateChargeRewardGroupID = 575,  // 累计充值返利的id，玩家预测下一次点击按钮会是哪次消费
        WorldFlag_AccumulateCostRewardGroupID   = 576,  // 累计消耗返利的id，玩家预测下一次点击按钮会是哪次消费
		WorldFlag_MonthCardApprove				= 577,	// 全局月卡功能UI接口
		WorldFlag_AccountFanLi					= 578,	// 全局返利账号功能开启接口
		WorldFlag_AccountJianDing				= 579,	// 全局捡蛋账号功能开启接口
		WorldFlag_Beta2017Fanli				    = 587,	// 全局17年内测返利活动
		/// <summary>
		/// 393 is WorldFlag_GaoJiKuangDong here but CurReinforceActiveTraitNum in PelreraFlag,
		/// which shows that the two index spaces are distinct.
		/// </summary>
		WorldFlag_GaoJiKuangDong				= 393,	// 全局高级狂洞活动开关
		WorldFlag_IOS_ReplayKit					= 617,	// IOS Replay功能开关
		WorldFlag_IOS_3DTouch					= 618,	// IOS 3DCoutch功能开关
		WorldFlag_REALTIME						= 614,	// 是否实名制开启
				/// <summary>
				/// Continuous login switch and start time at 588 and 589; the end time and reward
				/// group follow at 590 and 591.
				/// </summary>
				WorldFlag_ContinuousEnter				= 588,	// 连续登陆g功能开关
				WorldFlag_ContinuousEnterStartTime      = 589,	// 连续登陆活动开始时间
		WorldFlag_ContinuousEnterEndTime        = 590,	// 连续登陆活动结束时间
		WorldFlag_ContinuousEnterRewardGroupID  = 591,	// 连续登陆奖励组号	
		WorldFlag_LimitTimeChargeStartTime      = 599,	// 限时充值开始时间
		WorldFlag_LimitTimeChargeEndTime        = 600,	// 限时充值结束时间
		WorldFlag_LimitTimeChargeRewardGroupID  = 601,	// 限时充值的奖励组号
		WorldFlag_LimitTimeCharge               = 602,	// 开启限时充值功能

		WorldFlag_SpringNPC						= 606,	// 南军NPC的开启开关
		WorldFlag_SpringNianShou				= 607,	// 年兽活动的开启开关
		WorldFlag_SpringRedPacket				= 608,	// 红包活动的开启开关
		WorldFlag_SpringExchange				= 609,	// 端午节兑换符福券活动的开启开关
		WorldFlag_PersonToPerson				= 610,	// 全局出双入对的开启开关
		WorldFlag_ShiTuRelation					= 620,	// 师徒关系开关
		WorldFlag_SpringExchangeStartTime       = 622,	// 端午节兑换符福券活动的开启时间
		WorldFlag_SpringExchangeEndTime         = 623,	// 端午节兑换符福券活动的结束时间

		WorldFlag_QingmingActivityToggle        = 624, // 清明节活动的开关
		WorldFlag_TongLeagueToggle				= 630, // 帮会联盟开关
		WorldFlag_ReportFunction                = 658, // 举报功能开关
		WorldFlag_PlayerReturn                  = 627, // 玩家回归有礼活动开关

			WorldFlag_TakeMed                       = 671, // GM领取月卡还愿
				WorldFlag_OpenServerLevelUp            = 676, // 开服等级冲刺活动开关
			WorldFlag_OpenServerPlayerPower        = 677, // 开服冲刺折叠扇领取方式
		WorldFlag_OpenServerTongPower          = 678, // 开服冲刺折叠扇领取方式
		/// <summary>
		/// Open-server level-up start is 679 and end is 684, five apart.
		/// </summary>
		WorldFlag_OpenServerLevelUpStart       = 679, // 开服冲刺活动开始时间
		WorldFlag_OpenServerLevelUpEnd         = 684, // 开服冲刺活动结束时间
		
		/// <summary>
		/// The recall entries 690 to 692 are the highest named world flags, far below 10240.
		/// </summary>
		WorldFlag_RecallPlayer                 = 690, // 玩家召回活动开关
		WorldFlag_ReturnActiveValue            = 691, // 玩家召回和玩家回归有礼活跃规则一样
		WorldFlag_ReturnGiftBag                = 692, // 玩家召回礼包领取方式
		
	}
	public enum MethodUnitAppearType
	{
		/// <summary>
		/// CLIENT (0) and BOTH (1).
		/// </summary>
		METHODUNIT_APPEARTYPE_CLIENT = 0,
		METHODUNIT_APPEARTYPE_BOTH,
	};

	public enum MethodForceMoveType
	{
		/// <summary>
		/// Push modes numbered 0 to 3.
		/// </summary>
		METHOD_FORCEMOVE_TYPE_NORMAL = 0,
		METHOD_FORCEMOVE_TYPE_TARGETBACK,
		METHOD_FORCEMOVE_TYPE_TARGETFRONT,
		METHOD_FORCEMOVE_TYPE_METHODSTARTPOS, 	// 从施法者为起始点施加力刚推送物体
	};

	public enum MethodUnitReferencePosType
	{
		METHODUNIT_REFERENCE_POS_TYPE_SOURCE = 0,	//作为参考位置的类型--施法者
		METHODUNIT_REFERENCE_POS_TYPE_TARGET,		//作为参考位置的类型--目标
	};

	public enum MethodUnitReferenceRotationType
	{
		METHODUNIT_REFERENCE_ROTATION_TYPE_SOURCE = 0,	//作为参考方向的类型--施法者
		METHODUNIT_REFERENCE_ROTATION_TYPE_TARGET,		//作为参考方向的类型--目标
		METHODUNIT_REFERENCE_ROTATION_SOURCETOTARGET,	//作为参考方向的类型--施法者到目标
	};

	public enum TargetScanType
	{
		/// <summary>
		/// Target scan shapes: rectangle 0, circle 1, sector 2.
		/// </summary>
		SCANTYPE_RECT = 0,								//目标获取形状为矩形
		SCANTYPE_CIRCLE,								//目标获取形状为圆形
		SCANTYPE_SECTOR,								//目标获取形状为扇形
	};

	public enum TongOfficerLevel
	{
        /// <summary>
        /// Officer ranks declared from 11 (Bang_Zhu) down to 0 (Bang_Zhong).
        /// </summary>
        Bang_Zhu                     = 11, //帮主
        You_Hu_Fa                    = 10, //右护法
        Zuo_Hu_Fa                    = 9, //左护法
        Tang_Zhu_4                   = 8, //4堂主
        Tang_Zhu_3                   = 7, //3堂主
        Tang_Zhu_2                   = 6, //2堂主
        Tang_Zhu_1                   = 5, //1堂主
        Tang_Zhong_4                 = 4, //4堂众
        Tang_Zhong_3                 = 3, //3堂众
        Tang_Zhong_2                 = 2, //2堂众
        Tang_Zhong_1                 = 1, //1堂众
        Bang_Zhong                   = 0, //帮众
	}

	public enum TongSkillIndex
	{
		/// <summary>
		/// Begin and XueJi are both 0; End (7) is the number of skills, XueJi through JianRen.
		/// </summary>
		Begin = 0,
		XueJi = 0,
		WeiMeng,
		LingMiao,
		BaTi,
		XianGu,
		KuangBao,
		JianRen,
		End,
	};

	public enum RoleActionState{	
		/// <summary>
		/// Action states start at 21 and run implicitly to MOVETOPOSTION = 29.
		/// </summary>
		ACTION_STATE_IDLE = 21,
		ACTION_STATE_PATROL ,
		ACTION_STATE_FIGHTING ,
		ACTION_STATE_GOTOATTACK ,
		ACTION_STATE_EMPTY,
		ACTION_STATE_DEF,
		ACTION_STATE_MOVETOWARD,
		ACTION_STATE_BLOCK,
		ACTION_STATE_MOVETOPOSTION,
	}

	public enum RoleState{	//角色状态，关联到动画
		/// <summary>
		/// Animation states from IDLE (0) to END_SKILL (19), with COUNT (20) as their number.
		/// STATE_MOVE aliases RUN (1), and INVALID (-1) lies outside the count.
		/// </summary>
		STATE_INVALID = -1,
		STATE_IDLE = 0,
		STATE_RUN,
		STATE_SKILL,
		STATE_BEHIT,
		STATE_DEF_BEHIT,
		STATE_TRUE_BEHIT,
		STATE_FLOAT,
		STATE_GROUND_STANDUP,
		STATE_HITDOWN,
		STATE_HITBACK,
		STATE_DRAG,
		STATE_DIE,
		STATE_PREPARE_SKILL,
		STATE_CAST,
		STATE_IDLE02,
		STATE_PLAY_ACT,
		STATE_QINGGONG_BEGIN,
		STATE_QINGGONG_END,
		STATE_PLAY_POSE,
		STATE_END_SKILL,
		STATE_COUNT,
		STATE_MOVE = STATE_RUN,
	};

	public enum ObjDestroyType{	// 角色销毁的方式
		
		/// <summary>
		/// Destroy modes from Invalid (0) to BreakUp (9); ObjDestroyType_INVALID is a second name
		/// for 0.
		/// </summary>
		ObjDestroyType_Invalid = 0,			//非法的消灭
		ObjDestroyType_Vanish,				//立即消灭
		ObjDestroyType_DelayVanish,			//延时消灭
		ObjDestroyType_Nomal,				//光环销毁
		ObjDestroyType_WaitVanish ,			//无光环的等待消灭的
		ObjDestroyType_Prison ,				//监狱销毁（不播死亡动画）
		ObjDestroyType_OutPrison ,			//离开监狱（收回对象）
		ObjDestroyType_DeadFloat ,			//死亡飘走
		ObjDestroyType_Suicide ,			//自杀
		ObjDestroyType_BreakUp,				//死亡碎裂（不播死亡动画）
		ObjDestroyType_INVALID = ObjDestroyType_Invalid,
	};
	public enum ForceMoveLevel{
		/// <summary>
		/// Force move levels 0, 1, 2, 10 and 15, leaving gaps between the beat-attack, skill and
		/// max levels.
		/// </summary>
		FORCEMOVELEVEL_NONE			= 0,
		FORCEMOVELEVEL_PREDICTION	,
		FORCEMOVELEVEL_BEATTACK		= 2,

		FORCEMOVELEVEL_SKILL		= 10,

		FORCEMOVELEVEL_MAX			= 15,
	}
	public enum BuffEffectEnum
	{
		/// <summary>
		/// Buff visual effects numbered 0 to 11.
		/// </summary>
		RimLightEffect = 0,
		RimLightTwoColorEffect,
		FootEffect,
		IceEffect,
		AnimStopEffect,
		ChangeStateEffect,
		ObjectAttachFirstPointEffect,
		ObjectAttachSecondPointEffect,
		ChangeModelEffect,
		DuelStartEffect,
		GoldEffect,
		HighLightEffect,
	};

	public enum Active_Value_ID
	{
                /// <summary>
                /// Activity value IDs 1 and 33; ActivityId.treasureHunting below uses 33.
                /// </summary>
                ActiveValue_TongMission = 1,
                ActiveValue_MiWuXunBao = 33,
	};

	public enum CastAnimationType {
		/// <summary>
		/// Cast animation kinds 0 to 4.
		/// </summary>
		CAST_ANIMATION_TYPE_MINE = 0,
		CAST_ANIMATION_TYPE_REPAIR = 1,
		CAST_ANIMATION_TYPE_CUTWOOD = 2,
		CAST_ANIMATION_TYPE_COLLECT = 3,
		CAST_ANIMATION_TYPE_MEDITATION = 4,
	}
	public enum CollectType {
		/// <summary>
		/// Collect kinds 0 and 1, and farm states 0 to 3.
		/// </summary>
		COLLECT_TYPE_NORMAL = 0,
		COLLECT_TYPE_TONGMINE = 1,
	}
	public enum ServerFarmState {
		FarmState_Empty = 0,
		FarmState_Grow,
		FarmState_Collect,
		FarmState_Die,
	}
	public enum ServerMissionState {
		/// <summary>
		/// Mission states are sparse: 0, 1, 100, then 201 to 203.
		/// </summary>
		Mission_Invisible = 0,
		Mission_Acceptable = 1,
		Mission_Processing = 100,
		Mission_Can_Submit = 201,
		Mission_Completed = 202,
		Mission_Failed = 203,
	}
	public enum ReviveType {
		/// <summary>
		/// Revive modes are bits, from 1 to 1024 (2^0 to 2^10), with None as 0; a scene allowing
		/// quota revive and main-city return would use 1 | 2 = 3.
		/// </summary>
		ReviveType_None = 0,						//---没有复活类型
		ReviveType_QuotaRevive = 1,					//---限额的复活（复活点复活，复活回到最近的复活点);
		ReviveType_ReturnMainCity = 2,				//---回主城的复活;
		ReviveType_ReturnRuKou = 4,  				//---原地回入口点的复活;
		ReviveType_ReturnOwnRuKou = 8,  			//---原地回自己方入口点的复活;
		ReviveType_ReturnRuKouHaveInterval = 16,	//---回入口点有间隔时间的复活;			1:对应普通的腐骨所在的区域 2：中间区域
		ReviveType_QuotaReviveDirect = 32,			//---限额的复活,立即复活;
		ReviveType_CityWarRevive = 64,				//---城战复活（可选本地复活和回本城）;
		ReviveType_TongMatchWarRevive = 128,		//---锦标赛战场复活（回随机出生点)

		ReviveType_KuangZhanRevive = 256,	  		//---狂战士模式复活地点随机;(一个位置回旋点重生无时间间隔)
		ReviveType_BreakAwayFromStuckRevive = 512,	//---脱离卡死状态模式复活模式的复活;
		ReviveType_YunXiaoWarRevive = 1024,			//---云霄战场复活（从指定点复活）
	} ;
	public enum FunctionType{ //对应ui/CSV/System.csv 功能开启表：
		/// <summary>
		/// Function kinds are numbered implicitly from Invalid (0) to HongYan (15); the explicit
		/// 16, 17 and 18 continue the same sequence.
		/// </summary>
		Invalid,
		Tong,//   门派
		GameSetting,//  游戏设置
		BackPack,//  背包
		Achievement,//  成就
		Forge,//   铸造
		NineTripod,//   九鼎
		Card,//   技能卡
		Mount,//   坐骑
		Skill,//   技能
		StoryCopyScene,// 剧情副本
		Revival,//  重生 
		Combine,//  合成
		TongSkill,//    门派技能
		Reward,//  奖励
		HongYan, // 红颜技能系统的开启
		YaoQianShu = 16, // 摇钱树外星人功能
		QiTian =17, // 祈天降福
		Activity = 18, // 活动界面自动开启
	};

	public enum BackPackActiveFuncType
	{
		/// <summary>
		/// Sub-pages of the backpack, 0 to 5.
		/// </summary>
		None = 0,
		Bag,
		Atb,
		SelfShop,
		WareHouse,
		Lianhua,
	};

	public enum ForgeActiveFuncType
	{
		/// <summary>
		/// Sub-pages of forging, 0 to 5.
		/// </summary>
		None = 0,
		Reinforce,
		Refine,
		Gem,
		Inherit,
		Polish,
	};

	public enum ShopType
	{
		/// <summary>
		/// Shop actions: none, buy, sell.
		/// </summary>
		None = 0,
		BuyItem,
		SellItem,
	};

	public enum MoveDest
	{
		/// <summary>
		/// Move destinations 0 to 4; the second names alias them one to one, for example BagDest =
		/// ToBag = 1.
		/// </summary>
		ToNone = 0,
		ToBag,
		ToWareHouse,
		ToQiHun,
		ToBagMax,
		BagDest = ToBag,
		WarehouseDest = ToWareHouse,
		QiHunBag = ToQiHun,
		MaxDestBag = ToBagMax,
	};

	public enum ItemBindType
	{
		/// <summary>
		/// Bind kinds 1 to 3 with End (4) after them; EquipBind (3) is the value ITEMBINDTYPE_AFTER
		/// uses below.
		/// </summary>
		None = 0,
		DoNotBind,
		Bind,
		EquipBind,
		End,
	};

	public enum ItemQuality
	{
		/// <summary>
		/// Quality rises implicitly from White (1) to Yellow (7).
		/// </summary>
		None = 0,
		White,
		Green,
		Blue,
		Purple,
		Orange,
		Red,
		Yellow,
	};

	public enum ItemStatus
	{
		/// <summary>
		/// Item status bits 2^0 to 2^5; an item that is both reinforced and refined has 2 | 4 = 6.
		/// </summary>
		None = 0,
		Valuable = 1,
		Reinforced = 2,
		Refined = 4,
		GWPolished = 8,
		GWRecasted = 16,
		GWFireActived = 32,
	};

	public enum ItemFlag
	{
		Begin = 0,
		/// <summary>
		/// Indices into the item flag array of ItemMaxFlagNum (64). GWFireTotalTime shares 0 with
		/// Begin, and the jumps from 2 to 6 to 10 leave unnamed indices between them.
		/// </summary>
		GWFireTotalTime = 0,
		GWFireExpTableID = 1,
		GWFireStartTime = 2,
		GWCurExp = 6,
		FailAdvanceTimes = 10,
		Quenching = 11,
	};

	public enum ItemTraitType
	{
		/// <summary>
		/// Trait kinds numbered 0 to 8.
		/// </summary>
		None = 0,
		Base,
		Refine,
		Random,
		GWGreen,
		GWYellow,
		GWYellowRecast,
		Suit,
		RewashRandom,
	};

	public enum ItemTraitDesc
	{
		/// <summary>
		/// Trait description bits 1, 2 and 4.
		/// </summary>
		None = 0,
		Cent = 1,
		Active = 2,
		PolishTraitLock = 4,
	};

	public enum ItemChangedDesc
	{
		/// <summary>
		/// Change bits 2^0 to 2^19 that mark which item fields changed; a move that changes count
		/// and position gives Num | Pos = 12.
		/// </summary>
		None = 0,
		Add = 1,
		Delete = 2,
		Num = 4,
		Pos = 8,
		ModelID = 16,
		Status = 32,
		FlagNum = 64,
		TraitNum = 128,
		Type = 256,
		NeedLevel = 512,
		RefineExp = 1024,
		RefineLevel = 2048,
		ReinforceLevel = 4096,
		Flags = 8192,
		TraitList = 16384,
		BindType = 32768,
		CombatStrength = 65536,
		CharID = 131072,
		UniqueID = 262144,
		BackFromBW_Reload = 524288,
	};

	public enum ItemOperateType
	{
		/// <summary>
		/// Item operations numbered implicitly from 0; EquipItem is 2, the value
		/// EItemOption.eItemOpt_Bag2Pos below uses.
		/// </summary>
		None = 0,
		UseItem,
		EquipItem,
		UnEquipItem,
		SellItem,
		Reinforce,
		Refine,
		EquipGemItem,
		UnEquipGemItem,
		Inheritance,
		MoveItemToWareHouse,
		MoeItemToBag,
		PolishItem,
		RecastItem,
		PolishTraitLock,
		AdvancedItem,
		RewashItem,
	};

	public enum ItemOperateRstType
	{
		/// <summary>
		/// Success is 0 and failure is 1.
		/// </summary>
		ItemOperateRst_Succ = 0,
		ItemOperateRst_Failed ,
	};

	//操作的结果
	public enum ItemOptFailedCodeType
	{
		/// <summary>
		/// Failure codes jump from 2 to 11, so reinforce failures are 1 and 2 and refine failures
		/// are 11 to 13.
		/// </summary>
		ItemOptFailedCode_None = 0,
		ItemOptFailedCode_Reinforce_LackMaterial,
		ItemOptFailedCode_Reinforce_MaxLevel,
		ItemOptFailedCode_Refine_LackMaterial= 11,
		ItemOptFailedCode_Refine_MaxLevel,
		ItemOptFailedCode_Refine_None,
	};

	public enum SCENE_DEFINE
	{
		/// <summary>
		/// Scene IDs are explicit and not in order. SCENE_LOADINGSCENE and SCENE_NONE are both -1,
		/// so that value has two names.
		/// </summary>
		SCENE_LOADINGSCENE			= -1,		// 加载场景
		SCENE_LOGIN					= 0, 		// 登陆场景
		SCENE_WADANG005				= 1, 
		SCENE_WADANG001 			= 2,		// 安全区
		SCENE_WADANG002 			= 3,
		SCENE_WADANG003 			= 4,
		SCENE_WADANG004 			= 5,
		SCENE_HONGYEZHAI			= 7,
		SCENE_BANGHUI				= 9,
		SCENE_JIAOPAI				= 10,
		SCENE_ZHUYAOYINGDI			= 13,
		SCENE_XITANG				= 15,		// 新手出生地
		SCENE_BINGYU				= 16,
		SCENE_ZHUCHENG				= 17,
		SCENE_JIANYU				= 18,
		SCENE_JIANYUFUBEN			= 19,
		SCENE_NEWGUIDE				= 14,		// 新手指引
		SCENE_BAILANGKU				= 21,
		SCENE_WADANG				= 81,
		SCENE_YAOZU					= 28,
		SCENE_FENGYAOFUBEN			= 29,
		SCENE_RENZU					= 30,
		SCENE_CISHALANGWANG			= 31,
		SCENE_DASHENGMIAO			= 32,
		SCENE_BAILANGKUJQ			= 36,
		SCENE_RENZU1				= 37,
		SCENE_RENZU2				= 38,
		SCENE_XINWADANG				= 39,
		SCENE_XIANZU				= 40,
		SCENE_YAOZU1				= 41,
		SCENE_YAOZU2				= 42,
		SCENE_XIANZU1				= 44,
		SCENE_XIANZU2				= 45,
		SCENE_SHANZEIYINGDI			= 46,
		SCENE_DIJIKUANGDONG			= 47,					// 王权争霸
		SCENE_GAOJIKUANGDONG		= 48,					// 外星人猎场
		SCENE_FBSHENGSHOU			= 49,
		SCENE_NANJUN				= 57,	// 南军注册区
		SCENE_DAIJIANDAHUI			= 58,					// 代建大会场景
	    
		SCENE_LINGSHIDAO 			= 62, // 灵石岛
		SCENE_ZHUYANDAO				= 63,	// 诛妖岛注册区
		SCENE_CISHALANGWANGPLOT		= 64, // 场景64剧情刺杀浪王场景
		SCENE_TAIXUECUN				= 67,	// 太学村
		SCENE_JIUQUXIGU				= 68,	// 九曲溪谷
		SCENE_PENGLAI				= 88,	// 蓬莱仙岛

		SCENE_MIWUXUNBAO			= 97,	// 密屋寻宝

		SCENE_HUANGQUANZHAI						= 114,	// 黄泉宅场景ID
		SCENE_HUANGQUANZHAIJQ					= 200,	// 黄泉宅剧情场景ID
		SCENE_SHENWU1							= 196,	// 神舞1
		SCENE_SHENWU2							= 197,	// 神舞2
		SCENE_SHENWU3							= 198,	// 神舞3
		SCENE_SHENWU4							= 199,	// 神舞4
		SCENE_JIMOCHENG					    	= 207,// 束灵城魔澄湖
		SCENE_NONE = -1,
	}
	public enum ScnTypeDefine
	{
		/// <summary>
		/// Scene type codes from 100 to 126 with gaps, for example 104, 113 and 114.
		/// </summary>
		TongScene = 100,//主城Nav
		LocalFuBen = 101,//剧情副本 County
		DeulScene = 102,//扬威演武 Country
		TuanTiJingJi = 103,//	围攻冠军
		WorldBoss = 105,//BOSSfoot
		LianYaoTa = 106,//降妖伏魔:对应\tableData\ScnTypeDefine.h中ScnTypeDefine.LianYaoTa
		TongMenLunJian = 107,//论剑(Competition)
		ChengZhan = 108,//城战:对应\tableData\ScnTypeDefine.h中ScnTypeDefine.ChengZhan
		MoJinScene = 109,//魔界锦绣
		CutSceneJingxiang = 110,//cutscene 静像 ： 对应\tableData\ScnTypeDefine.h中ScnTypeDefine.CutSceneJingxiang
		JieBiaoScene = 111,//JieBiao
		TongMatch = 112,//我是武林霸主Top Standings
		PELRERAMeeting = 115,//大乱斗
		TopTong = 116,//我是武林盟主
		SoloArena = 117,//我是武林霸主
		SoloArenaDuel = 118,//我是武林霸主 切磋模式 竞技场
		YunXiaoWar = 119,//云霄战场  
		KuaFuLuanDou = 121, //跨服乱斗
		KuaFuZhunBei = 122,//跨服准备场景
		TongLeague = 125,//帮会联盟
		HuiZhanBaFang = 126,//会战八方
	}
	public const int MID_SIN_VALUE = 100;                 // sin at or above this is big sin
	/// <summary>
	/// Time spans of a minute (60) and a half minute (30).
	/// </summary>
	public const float DEFINE_MINUTE_TIME = 60f;
	public const float DEFINE_30_SECOND_TIME = 30f;

	// Attributes of a client-made character, as CharAtb indices.
	public static class EUnitAttr2
	{
		/// <summary>
		/// Each constant is a CharAtb index cast to int, for example eUnitAttr2_MoveSpd is RunSpeed
		/// (76) and eUnitAttr2_CR is CritHit (34).
		/// </summary>
		public const int eUnitAttr2_Lv = (int)CharAtb.ChgAtb_Level, eUnitAttr2_HP = (int)CharAtb.ChgAtb_HP, eUnitAttr2_MP = (int)CharAtb.ChgAtb_MP;
		public const int eUnitAttr2_PZ = (int)CharAtb.ChgAtb_PZ, eUnitAttr2_HPMax = (int)CharAtb.ChgAtb_MaxHP, eUnitAttr2_MPMax = (int)CharAtb.ChgAtb_MaxMP;
		public const int eUnitAttr2_MaxHPBase = (int)CharAtb.ChgAtb_BaseMaxHP, eUnitAttr2_MoveSpd = (int)CharAtb.ChgAtb_RunSpeed;
		public const int eUnitAttr2_RageCur = (int)CharAtb.ChgAtb_Dander, eUnitAttr2_RageMax = (int)CharAtb.ChgAtb_MaxDander;
		public const int eUnitAttr2_PAtkBase = (int)CharAtb.ChgAtb_BaseAP, eUnitAttr2_MAtkBase = (int)CharAtb.ChgAtb_BaseFMAP;
		public const int eUnitAttr2_PDefBase = (int)CharAtb.ChgAtb_BaseDP, eUnitAttr2_MDefBase = (int)CharAtb.ChgAtb_BaseFMDP;
		public const int eUnitAttr2_CR = (int)CharAtb.ChgAtb_CritHit, eUnitAttr2_RI = (int)CharAtb.ChgAtb_Toughness;
		public const int eUnitAttr2_CRDMGRate = (int)CharAtb.ChgAtb_CritHitDamage, eUnitAttr2_RIDMGReRate = (int)CharAtb.ChgAtb_CritHitDerate;
		public const int eUnitAttr2_EquipWearScore = (int)CharAtb.ChgAtb_EquipWearScore;
	}

	public enum OBJECT_ATTR
	{
		/// <summary>
		/// Attribute names whose values equal the CharAtb indices, for example ATTR_MSPD = RunSpeed
		/// = 76.
		/// </summary>
		ATTR_LV = CharAtb.ChgAtb_Level, ATTR_HP = CharAtb.ChgAtb_HP, ATTR_MP = CharAtb.ChgAtb_MP, ATTR_RAGE = CharAtb.ChgAtb_Dander,
		ATTR_MAXHP1 = CharAtb.ChgAtb_MaxHP, ATTR_MAXMP1 = CharAtb.ChgAtb_MaxMP, ATTR_MAXRAGE = CharAtb.ChgAtb_MaxDander, ATTR_MSPD = CharAtb.ChgAtb_RunSpeed,
	}

	// A scene's PK mode (the g_iScenePKMode values).
	public enum PKMode
	{
		/// <summary>
		/// Values come from the g_iScenePKMode constants (0 to 5). PVP_ALL_MODE takes
		/// g_iPKMode_AllEnemy, which is also 4, so it equals PKMode_All.
		/// </summary>
		PKMode_NoFight = g_iScenePKMode_Peace, PKMode_Team = g_iScenePKMode_Group, PKMode_Union = g_iScenePKMode_Tong,
		PKMode_Specialist = g_iScenePKMode_Free, PKMode_All = g_iScenePKMode_AllEnemy, PKMode_Group = g_iScenePKMode_AiGroup,
		PVP_ALL_MODE = g_iPKMode_AllEnemy,
	}

	// A player's own PK mode in a specialist scene (the g_iPKMode values).
	public enum pkMode_Specialist
	{
		/// <summary>
		/// PkMode_Free takes g_iPKMode_Peace (0), not g_iPKMode_Free (3); the other three keep the
		/// numbers their names suggest (1, 2, 4).
		/// </summary>
		PkMode_Free = g_iPKMode_Peace, PkMode_Team = g_iPKMode_Group, PkMode_Union = g_iPKMode_Tong, PkMode_All = g_iPKMode_AllEnemy,
	}

	/// <summary>
	/// WorldFlagMax equals WorldMaxFlagNum (10240).
	/// </summary>
	public enum WorldFlag { WorldFlagMax = WorldMaxFlagNum }

	// Playing without a server is the local client connection.
	public static class GameType { public const ClientNetConnectType SingleGame = ClientNetConnectType.Client_Local; }

	/// <summary>
	/// Depth-of-field off is 0 and on is 1; look state 0 is the own camera.
	/// </summary>
	public enum CarmeraDofState { CameraDOF_Off = 0, CameraDOF_On = 1 }
	public enum CarmeraLookState { CameraLook_My = 0 }
	public enum EItemOption { eItemOpt_Bag2Pos = 2 }       // = ItemOperateType.EquipItem (operation 2 equips, as the item tips send it)
	public enum ITEMBINDTYPE { ITEMBINDTYPE_AFTER = 3 }        // bound once equipped (the item tips confirm bind type 3; 2 is already bound)
	/// <summary>
	/// Local monster generation: 0 off, 1 automatic.
	/// </summary>
	public enum MonSterGenEffect { LOCAL_NOT_GEN = 0, LOCAL_AUTO_GEN = 1 }
	/// <summary>
	/// ATB_KILL_COUNT reads the DuelWin attribute, index 6.
	/// </summary>
	public enum RoleAtb { ATB_KILL_COUNT = CharAtb.ChgAtb_DuelWin }
	public enum ShowOrHide { HIDE = 0 }
	public enum Revive_Type { RESURRECTION = 1 }               // bit flag
	/// <summary>
	/// 472 - 458 + 1 = 15, the size of the inclusive tong skill range.
	/// </summary>
	public enum TongFlagSkill { TongSkillMax = PelreraFlag.TongSkill_End - PelreraFlag.TongSkill_Begin + 1 }
	public enum ActivityId { treasureHunting = 33 }            // ActiveValue_MiWuXunBao
	public enum OtherHangingVisual { OTHERHANGINGVISUAL_MAXNUM = 8 }
	/// <summary>
	/// The arm equipment position is EQUIPVISUAL_WEAPON, 0.
	/// </summary>
	public enum USER_ITEM_EQUIP { EQUIP_POS_ARM = EquipVisual.EQUIPVISUAL_WEAPON }
	public enum eGameEffectId { Upgrade = 1 }                  // Tab_Effects row of the level-up effect
	/// <summary>
	/// STATE_LEVEL_NONE is 0, the only level named.
	/// </summary>
	public enum StateLevel { STATE_LEVEL_NONE = 0 }
}
