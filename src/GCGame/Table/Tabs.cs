// Row classes of the game tables: each holds only the columns its callers read (see TableManager).
namespace GCGame.Table
{
/// <summary>
/// Fields carry no initializers, so until set, ActiveTime is null and ActiveWeek and InvolveLevel
/// are 0.
/// </summary>
public class Tab_ActiveValue { public string ActiveTime; public int ActiveWeek, InvolveLevel; }
public class Tab_ArmorVisual
{
    /// <summary>
    /// All fourteen columns are separate int fields that start at 0. Each is read by its own field
    /// name, so a caller picks the field itself rather than indexing a list.
    /// </summary>
    public int RoleModelIDJianKe, RoleModelIDLiShi, RoleModelIDNanQuanShi, RoleModelIDNanSanXian, RoleModelIDNanWuZun,
            RoleModelIDNanYouXia, RoleModelIDNanYuZu, RoleModelIDNvJianKe, RoleModelIDNvLiShi, RoleModelIDNvQuanShi,
            RoleModelIDNvWuZun, RoleModelIDNvYuZu, RoleModelIDSanXian, RoleModelIDYouXia;
}
public class Tab_BuffEffect
{
    public int AnimStop, ChangeModelRoleID, EffectType, FootEffect, GoldEffect, HighLightEffectID, StateToChange;
    /// <summary>
    /// These arrays are public and null until assigned. HighLightSkillID also has a length property
    /// below, while Discolor1 and Discolor2 are read directly with their own Length.
    /// </summary>
    public int[] Discolor1, Discolor2, HighLightSkillID;
    public float DiscolorTime, FootEffectTime, FrozenTime, StateTime;
    /// <summary>
    /// AttachPointName, EffectID and EffectTime are private and reachable only through the by-index
    /// getters below, which expose no length, so callers must already hold a valid index.
    /// </summary>
    string[] AttachPointName;
    int[] EffectID;
    float[] EffectTime;
    /// <summary>
    /// Reads the array slot directly with no bounds check. An index outside 0 to Length-1 throws
    /// IndexOutOfRangeException, and a null array throws NullReferenceException. Every by-index
    /// getter in this file behaves the same way.
    /// </summary>
    public string GetAttachPointNamebyIndex(int i) { return AttachPointName[i]; }
    public int GetEffectIDbyIndex(int i) { return EffectID[i]; }
    public float GetEffectTimebyIndex(int i) { return EffectTime[i]; }
    /// <summary>
    /// Computed on each read from HighLightSkillID.Length, so it throws NullReferenceException
    /// while that array is null. For an array of 3 skill ids it returns 3, and the valid indexes
    /// are 0 to 2.
    /// </summary>
    public int HighLightSkillIDLength { get { return HighLightSkillID.Length; } }
}
public class Tab_BuffTable
{
    public int AddType, BuffName, BuffType, EffectID, GroupTag;
    public bool DeadOff, LineOff, ScreenShow, ShowQiBao;
    /// <summary>
    /// Unlike the private arrays of other rows, these two are public, so callers read them and
    /// their Length directly.
    /// </summary>
    public int[] ExcludBuffIDs, ValueTableID;
    public float Time;
}
public class Tab_BuffValue { public int AppendValue, ValueType, Value; public bool IsCent; public float Time; }
public class Tab_BuildingLevelUpB { public int NPC1Id; }
public class Tab_CardAttr { public int AttrID, AttrValue, Cent; }
public class Tab_CardLevel { public int[] ActiveAttrIDs, BaseAttrIDs; public int NeedPieces; }
public class Tab_CardMain
{
    public string CardFullPic, CardHalfPic, CardHeadPic, Name;
    public int[] CardLevelIDs;
    public int DescStringID, GetWayStringID, Id, Quality;
    public float RecoveryFightSoul;
}
public class Tab_CardYoke { public int[] AttrIDs, NeedCardIDs; public int Id; public string Name; }
public class Tab_CastType
{
    public int AnimationType, HideCastBar, SelfEffectID, SoundID, WeaponID;
    public string SelfEffectPos;
}
public class Tab_ClientMonsterGenerator
{
    public int AIGroup, AttrID, AutoExitCopyScene, GenerateType, Priority;
    public float FaceDirection, PosX, PosZ;
    public bool IsBoss, IsPlayer;
}
public class Tab_ClientPreLoadBundleConfig
{
    public string Args1;
    public int BundleConfigID, BundleType, LifeTime, PreLoadType;
    public float PositionX, PositionY, Rotation;
}
public class Tab_CollectAttr
{
    public int CollectLevel, CollectLimitFlag, EffectID, ModelId;
    public int[] MissionID;
    public string Name;
}
public class Tab_CombatStrength { public int AtbId, ConverRatio, IsRoleCount; }
public class Tab_Combohit { public float DamageIncreaseCent; }
public class Tab_ConfigForClientAndServer { public int Value; }
public class Tab_CutScenePath { public int BlackScreenType, CutSceneType, SceneID, ShowSkipUI; public string Path; }
public class Tab_DramaAnimation { public string CameraAnimation, Model1; public int NeedShowNameBoard, SceneID; }
public class Tab_Drugs { public int Blood, Magic; }
public class Tab_Effects
{
    public float DelayTime, OffsetX, OffsetY, OffsetZ, RotationX, RotationY, RotationZ;
    public int EffectID, EffectType, MaxNumInHangingPoint, MaxNumInPool, MaxNumInScene;
    public string EffectPath, EffectPathLow;
    /// <summary>
    /// Holds int constants instead of an enum so that EffectType, an int column, compares with them
    /// without a cast. For example, EffectType == EffectTypeEnum.SkillHurt is true when the column
    /// holds 1.
    /// </summary>
    public static class EffectTypeEnum { public const int SkillHurt = 1; }
}
public class Tab_EscortWay { public float InitX, InitZ; }
public class Tab_FontStyle { public float[] BottomColor, FontStrokeColor, TopColor; public int FontSize, FontStroke; }
public class Tab_GameAtb { public bool IsCent; public string TraitCentName, TraitName; }
public class Tab_GameDefine { public string DATA; }
public class Tab_GameFunctionOpenFlag { public string FunctionIcon, FunctionName; public int Id, ServerFlagIndex; }
public class Tab_GemSetLimit
{
    public string ArmorLimit, BeltLimit, BracersLimit, HatLimit, NecklaceLimit, RingLimit, ShoesLimit, WeaponLimit;
}
public class Tab_GreenWeaponUnlockStory { public int UnlockFlag; }
public class Tab_HangingModel { public string HangingPoint, ResPath; public int Id; public float Scale; }
public class Tab_HangingVisual
{
    public int[] HangingModelIDDefault, HangingModelIDJianKe, HangingModelIDLiShi, HangingModelIDNanQuanShi,
            HangingModelIDNanSanXian, HangingModelIDNanWuZun, HangingModelIDNanYouXia, HangingModelIDNanYuZu,
            HangingModelIDNvJianKe, HangingModelIDNvLiShi, HangingModelIDNvQuanShi, HangingModelIDNvWuZun,
            HangingModelIDNvYuZu, HangingModelIDSanXian, HangingModelIDYouXia;
}
public class Tab_HeadTitle { public string Describe, Name; public int TitleStyle; }
public class Tab_HuoBanEffect { public int EffectID; }
public class Tab_HuoBanZong { public int RoleAttrId; }
public class Tab_ItemBase
{
    public int[] AchiveApproach, ChartletPath;
    public float CDTime;
    public bool CanNotBatchUse, IsCanStore;
    public int CdType, DropModelID, GemLv, HasParpare, Id, IsFastUse, Quality, RefineLimit, ReinforceLimit, RoleLimit,
            RoleSuite, SellCurrencyType, SellValue, StackNum, Type;
    public string Name, TipsDesc;
    /// <summary>
    /// RefineInitial, RandomAtb, RandomMin and RandomMax are independent public arrays. Nothing
    /// here keeps their lengths equal, so code pairing them by index has to check each one.
    /// </summary>
    public int[] RefineInitial, RandomAtb, RandomMin, RandomMax;
    /// <summary>
    /// Basis and Initial are private, and getBasisCount returns only Basis.Length. Initial has no
    /// count accessor, so an index passed to GetInitialbyIndex must lie within Initial's own
    /// length, which is never compared with Basis.
    /// </summary>
    int[] Basis, Initial;
    public int getBasisCount() { return Basis.Length; }
    public int GetBasisbyIndex(int i) { return Basis[i]; }
    public int GetInitialbyIndex(int i) { return Initial[i]; }
}
public class Tab_ItemBless { public int Quality; }
public class Tab_ItemDropModelAttr
{
    public string EffectPoint;
    public int FallDownEffectId, FlyEffectId, ModelID, Sound;
    public bool IsRotation;
}
public class Tab_ItemEvent
{
    /// <summary>
    /// These public arrays are independent fields; nothing in this class keeps their lengths equal.
    /// </summary>
    public int[] FlagValue, NeedItem, NeedMission, NeedPos;
    public int ItemIcon, NeedScn, NeedTarAttr, NeedTongLoopRandomID, TarActivity;
    public string ItemName, UseDesc;
}
public class Tab_ItemIcon { public string IconAtlasName, IconName; }
public class Tab_ItemRefine { public int Materials1; }
public class Tab_ItemReinfoce { public int[] AddValue; }
public class Tab_ItemRoleJueXing { public int EquipId, ResultEquip, TotalNum; }
public class Tab_ItemRoleSuite { public string ItemList, PosList; public int SuiteEffect, TipsDesc; }
public class Tab_ItemRoleSuiteEffect { public int EffectDesc; }
public class Tab_ItemShop { public int Item, Money; }
public class Tab_ItemSuit
{
    public string Name;
    /// <summary>
    /// AttrLength reports only Attr's length, while Num and IsCent are indexed separately. A loop
    /// bounded by AttrLength therefore throws IndexOutOfRangeException in GetNumbyIndex or
    /// GetIsCentbyIndex if either array is shorter than Attr.
    /// </summary>
    int[] Attr, Num;
    bool[] IsCent;
    public int AttrLength { get { return Attr.Length; } }
    public int GetAttrbyIndex(int i) { return Attr[i]; }
    public bool GetIsCentbyIndex(int i) { return IsCent[i]; }
    public int GetNumbyIndex(int i) { return Num[i]; }
}
public class Tab_ItemType { public string Type; }
public class Tab_MethodAnimation
{
    public string AnimationName;
    public float CrossFadeTime, PlayerSpeed;
    public int ReplayAnimation, WrapMode;
}
public class Tab_MethodGroup
{
    public float AIUseSkillDistance, CoolDown;
    public int AIUseSkillProbability, AIUseSkillType, AutoPlaySkill, BreakOtherSkill, CanMove,
            CanNotBreakByOtherSkill, CoolDownIdx, ForceUseSkill, ManaPointCost, RagePointCost, SkillId;
    public int[] Methods;
}
public class Tab_MethodMain
{
    public int[] AnimationParams, TriggerIDList;
    public int BreakDef, DefHitAudio, GroupId, HitAffectPlayer, HitAudioId, HitComboNum, HitDeadType, HitEffectId,
            HitMoveDirection, HitOnce, HitType, MethodEndFrame, MethodFrame, MethodId;
    public float DamageCalcCent, HitForceTorqueX, HitForceTorqueY, HitForceTorqueZ, HitForceY, HitForceZ, HitFrame,
            HitHateRate, HitMagicDamage, HitMagicDamageCent, HitMoveFrame, HitMoveSpeedX, HitMoveSpeedZ, HitPZ,
            HitPhysicDamage, HitPhysicDamageCent, RealHitFrame;
    public string HitEffectPosName;
    /// <summary>
    /// Declared short, so this column holds values from -32768 to 32767, unlike the int columns
    /// beside it.
    /// </summary>
    public short HitNumLimit;
    /// <summary>
    /// Three private arrays, each read only through its own getter. None exposes a length, so the
    /// caller supplies an index already known to be in range for each array.
    /// </summary>
    int[] HitBuffFrame, HitBuffID, HitBuffOdds;
    public int GetHitBuffFramebyIndex(int i) { return HitBuffFrame[i]; }
    public int GetHitBuffIDbyIndex(int i) { return HitBuffID[i]; }
    public int GetHitBuffOddsbyIndex(int i) { return HitBuffOdds[i]; }
}
public class Tab_MethodTrigger
{
    public int TriggerId, TriggerMethod, TriggerType;
    /// <summary>
    /// Trigger data is split by element type into separate byte, float, short and string arrays
    /// plus TriggerCondition. Each has its own by-index getter, and none has a length accessor.
    /// </summary>
    byte[] ByteData;
    float[] FloatData;
    short[] ShortData;
    string[] StringData;
    int[] TriggerCondition;
    public byte GetByteDatabyIndex(int i) { return ByteData[i]; }
    public float GetFloatDatabyIndex(int i) { return FloatData[i]; }
    public short GetShortDatabyIndex(int i) { return ShortData[i]; }
    public string GetStringDatabyIndex(int i) { return StringData[i]; }
    public int GetTriggerConditionbyIndex(int i) { return TriggerCondition[i]; }
}
public class Tab_MethodUnit
{
    public int AppearType, EffectID, MethodUnitID, MethodUnitType, ModelMethodMainID;
    public float Scale;
    public int[] TriggerIDList;
    /// <summary>
    /// Same typed split as Tab_MethodTrigger but without byte data or conditions. TriggerIDList
    /// stays public, so its length can be read directly.
    /// </summary>
    float[] FloatData;
    short[] ShortData;
    string[] StringData;
    public float GetFloatDatabyIndex(int i) { return FloatData[i]; }
    public short GetShortDatabyIndex(int i) { return ShortData[i]; }
    public string GetStringDatabyIndex(int i) { return StringData[i]; }
}
public class Tab_MissionBaseNew
{
    public int ExpReward, GroupID, MinLv, MoneyReward, Type, YuanBaoReward;
    /// <summary>
    /// getItemIDCount bounds only ItemID. GetItemNumbyIndex reads its own array, so it throws when
    /// ItemNum is shorter than the index used.
    /// </summary>
    int[] ItemID, ItemNum;
    public int GetItemIDbyIndex(int i) { return ItemID[i]; }
    public int GetItemNumbyIndex(int i) { return ItemNum[i]; }
    public int getItemIDCount() { return ItemID.Length; }
}
public class Tab_MissionDictionary
{
    public int AcceptNpcDataID, AchievementSound, CompleteNpcDataID, ExploreSceneID, Id, LogicID, MissionType,
            TargetNpcDataID, TypeParam;
    public float CompleteNpcPosX, CompleteNpcPosZ, EXploreRadius, ExploreX, ExploreZ;
    public string FollowText, MissionDesc, MissionDoneDesc, MissionName;
}
public class Tab_MountDevelop
{
    public int Item, Money, MountID, SUM;
    public float MovingSpeed;
    public string Name;
    /// <summary>
    /// EXP has no count accessor, so GetEXPbyIndex throws IndexOutOfRangeException for any index at
    /// or past its length.
    /// </summary>
    int[] EXP;
    public int GetEXPbyIndex(int i) { return EXP[i]; }
}
public class Tab_MountModel
{
    public float HeadInfoHeight;
    public int ModelID;
    public string RideAnimIdle, RideAnimIdle02, RideAnimRun;
    /// <summary>
    /// MountScale is reached only by index through GetMountScalebyIndex, and its length is not
    /// exposed.
    /// </summary>
    float[] MountScale;
    public float GetMountScalebyIndex(int i) { return MountScale[i]; }
}
public class Tab_NPCDialogNew
{
    public string Dialog;
    public int OptionDialogId, OptionDialogType, Sound;
    /// <summary>
    /// getMissionIDCount returns MissionID.Length, so a loop from 0 to that count minus 1 stays in
    /// range. With an empty array the count is 0 and no index is valid.
    /// </summary>
    int[] MissionID;
    public int GetMissionIDbyIndex(int i) { return MissionID[i]; }
    public int getMissionIDCount() { return MissionID.Length; }
}
public class Tab_NPCOptionDialogNew
{
    public string CenterText, Option1Text, Option2Text;
    public int Option1NextDialog, Option2NextDialog;
}
public class Tab_NPCSpeech
{
    public int ExistTime, Id, RandNum, RoleAttrID, TriggerType, VoiceID;
    public string Text;
    int[] TriggerParam;
    public int GetTriggerParambyIndex(int i) { return TriggerParam[i]; }
}
public class Tab_NewbieRoleConfig
{
    public int Attack, EquipArmor, EquipWeapon, Flat, Group, PKMode, RoleAttrID;
    int[] Skill;
    public int GetSkillbyIndex(int i) { return Skill[i]; }
}
public class Tab_PELRERAAchievement
{
    public string Description, Name;
    public int Id, Point, ShowType, Type, Value;
    /// <summary>
    /// Num and RewardID are separate private arrays with no count accessor, and each getter is
    /// bounded only by its own array.
    /// </summary>
    int[] Num, RewardID;
    public int GetNumbyIndex(int i) { return Num[i]; }
    public int GetRewardIDbyIndex(int i) { return RewardID[i]; }
}
public class Tab_PELRERATitle
{
    public int HeadTitle, Id, NextID, Point;
    public string Name;
    /// <summary>
    /// getAttrCount returns Attr's length only. GetNumbyIndex reads Num, whose length can differ
    /// from Attr's.
    /// </summary>
    int[] Attr, Num;
    public int GetAttrbyIndex(int i) { return Attr[i]; }
    public int GetNumbyIndex(int i) { return Num[i]; }
    public int getAttrCount() { return Attr.Length; }
}
public class Tab_PelreraLvOpenFunc { public int Level; }
public class Tab_PlayerCombination { public string Combination; }
public class Tab_PlayerLearnSkill { public int[] LearnSkill; }
public class Tab_PlayerNameSpecialCharRandom { public int[] First, Second, Third; public int Length, Max, Rate; }
public class Tab_PlayerSkill
{
    /// <summary>
    /// These columns are short, which limits each to -32768..32767. In C#, arithmetic on two shorts
    /// yields an int, so storing a result back into one of these fields needs a cast.
    /// </summary>
    public short CoolDownIncrease, HitDamageAPStep, HitDamageCentAPStep, HitDamageCentStep, HitDamageStep,
            ManaCostIncrease, SkillComboLimit, SkillId, SkillLevelNum, SkillLevelReq, SkillLevelReqStep;
    public float SkillComboShift;
    public int SkillDesc, SkillExplainDesc, SkillGroupID, SkillType;
    public string SkillIcon, SkillLearnIcon, SkillName;
    public int[] SkillLabel, SkillTalentDescs, SkillTalentGroupIDs, SkillTalentLevelReqs;
    /// <summary>
    /// These string-array columns are public and null until assigned.
    /// </summary>
    public string[] SkillTalentIcons, SkillTalentNames;
}
public class Tab_PlayerSkillCost
{
    public int MoneyCost, SkillLevel;
    /// <summary>
    /// Career and ItemCost are private with by-index getters only, and neither exposes a length.
    /// </summary>
    int[] Career;
    string[] ItemCost;
    public int GetCareerbyIndex(int i) { return Career[i]; }
    public string GetItemCostbyIndex(int i) { return ItemCost[i]; }
}
public class Tab_Profession { public int DefaultArmorVisual, DefaultWeaponVisual; public string Name; }
public class Tab_QiHunBaseAttr
{
    public int EquipBaseValue, ExpNum, LvUpExpGroupID, SelfAttrBaseValue, SelfAttrIdx;
    public int[] EquipValueLvUp, SelfAttrLvUp;
}
/// <summary>
/// GetLvUpNeedExp lacks the byIndex suffix of the other getters but reads LvUpNeedExp[i] the same
/// way, so it throws for an index outside the array.
/// </summary>
public class Tab_QiHunExpGroup { int[] LvUpNeedExp; public int GetLvUpNeedExp(int i) { return LvUpNeedExp[i]; } }
public class Tab_QingGongPoint
{
    public float AddSpeedX, AddSpeedY, AddSpeedZ, Gravity, Height, LandingX, LandingY, LandingZ, SrcPosX, SrcPosY,
            SrcPosZ, Time;
    public string AnimationBegin, AnimationEnd, AnimationFly;
    public int EffectID, Id, NextPointID, PointSceneID, PrePointID, TakeOffEffectID;
}
public class Tab_RankingList
{
    public string CatageryName, Name, Note;
    public int DataTypeID, MaxLength, TypeID;
    /// <summary>
    /// Volume is private. GetVolumebyIndex returns the string at that index or throws when the
    /// index is out of range.
    /// </summary>
    string[] Volume;
    public string GetVolumebyIndex(int i) { return Volume[i]; }
}
public class Tab_RoleAttr
{
    public int AttackMin, Character, Crihit, CrihitAddDamageCent, CrihitDecrateDamageCent, Dander, DeadBreakUp,
            DeadDissolve, DeadEffectID, DeadFloatPhysics, DefaultWeaponVisualID, Define, DialogID, HP, Level, MP,
            MagicDefine, MagicMin, ModelId, Profession, PZ, RunSpeed, ShowFace, TargetSelection, TitleFont, Toughness;
    public float AttackWaitTime, VisableDis;
    public bool DisableFakeShadow, NoDebuff, NoHitBack, NoHitFloat, NoKnockDown, NoShake, NoTurnDir;
    public string Name, OverHeadMark, Title;
}
public class Tab_RoleHeadPic { public string HeadPic; }
public class Tab_RoleMethodGroup { public int[] MethodGroupIDList; }
public class Tab_RoleModel
{
    public string AnimPath, CollectAnim, CutWoodAnim, DeadAnim, DefEffectPosName, DefHitAnim, FloatDownAnim,
            FloatStayAnim, GroundAnim, HitDownAnim, HitHurtAnim, Idle1Anim, Idle2Anim, IdleAnim, LodResPath,
            Meditation, MiningAnim, NPCSpriteName, Name, RepairAnim, ResPath, Ride, Ride01Rest, RideRest, RunAnim,
            Salute, StandUpAnim, Sworn, Victory, WeaponHangingPoint;
    public float CollisionRadius, FakeModeRotationX, FakeModeRotationY, FakeModeRotationZ, FakeModelCameraSize,
            FakeModelOffsetX, FakeModelOffsetY, FakeModelOffsetZ, FakeModelScale, HeadInfoHeight, Height, Radius,
            ReferenceSpeed, RotationSpeed, Scale;
    public int DefEffectID, DefSoundsID, DeulStartEffectID, FootStepSound, HeadPic;
    public string[] FloatUpAnim, HitAnim;
    /// <summary>
    /// DeadSound and JieHun are private and read only by index, whereas HitAnim and FloatUpAnim
    /// above are public string arrays that callers read directly.
    /// </summary>
    int[] DeadSound;
    string[] JieHun;
    public int GetDeadSoundbyIndex(int i) { return DeadSound[i]; }
    public string GetJieHunbyIndex(int i) { return JieHun[i]; }
}
public class Tab_RoleName { public string FirstName; }
public class Tab_SDKInfo { public int OpenForWindows; }
public class Tab_SceneInfo
{
    public int AiGroup, BGMFileId, CanMount, CityType, Id, IsDyObstruct, LocalCopyScn, ScenePkMode, ScnNum, ScnType,
            ThingLimit;
    public float AiGroupRange, DefaultDistance, DefaultPitch, DefaultRaw, FOV;
    public string FileName, ScnName;
}
public class Tab_ServerExpBuff { public int ExpAddValue; }
public class Tab_Sounds
{
    public float FadeInTime, FadeOutTime;
    /// <summary>
    /// These public arrays are independent fields; nothing in this class ties their lengths
    /// together.
    /// </summary>
    public int[] Pitch, PitchProbability, PlayProbability, ShowProbability, SoundGroup;
}
public class Tab_SoundsPath { public string FullPathName; }
public class Tab_SpecialNameChar { public string Desc; }
public class Tab_SpecialShopCoin { public string Icon; }
/// <summary>
/// Declares no members, so an instance holds no column values and only its type distinguishes it.
/// </summary>
public class Tab_StageGuideDate { }
public class Tab_StrDictionary { public string StrDictionary; }
public class Tab_Teleport
{
    public int Id, SrcSceneID;
    public float SrcPosX, SrcPosY, SrcPosZ;
    public string TeleportName;
}
public class Tab_UIDataSetting { public int CloseSound, Id, IsBackGroundShow, OpenSound; public string PrefabName; }
/// <summary>
/// Like Tab_StageGuideDate, it declares no members.
/// </summary>
public class Tab_WechatSDKInfo { }
public class Tab_WelfareLevel
{
    public int Id, Level;
    /// <summary>
    /// Item and Sum are read through separate getters with no count accessor, unlike
    /// Tab_WelfareSign below, which adds getItemCount.
    /// </summary>
    int[] Item, Sum;
    public int GetItembyIndex(int i) { return Item[i]; }
    public int GetSumbyIndex(int i) { return Sum[i]; }
}
public class Tab_WelfareSign
{
    int[] Item, Sum;
    public int GetItembyIndex(int i) { return Item[i]; }
    public int GetSumbyIndex(int i) { return Sum[i]; }
    /// <summary>
    /// Returns Item.Length only, so GetSumbyIndex throws if Sum is shorter than an index taken from
    /// this count.
    /// </summary>
    public int getItemCount() { return Item.Length; }
}
public class Tab_WelfareTime
{
    public int Id, Time;
    /// <summary>
    /// Same private Item and Sum pair as Tab_WelfareLevel, also without a count accessor.
    /// </summary>
    int[] Item, Sum;
    public int GetItembyIndex(int i) { return Item[i]; }
    public int GetSumbyIndex(int i) { return Sum[i]; }
}
public class Tab_WorldBoss { public int ActivityId; }
}
