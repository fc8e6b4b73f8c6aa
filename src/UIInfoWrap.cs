/*
 * Exposes the C# type UIInfo to Lua scripts through the LuaInterface binding API by building a Lua
 * class for it inside a given LuaState. Register opens the class with BeginClass and adds a
 * constructor entry and a __tostring metamethod. It then adds one field binding per RegVar call
 * and closes the class with EndClass; every registration between those two calls attaches to the
 * class that BeginClass opened. Each RegVar maps a Lua key to a getter delegate, run when Lua
 * reads the key, and a setter delegate, run when Lua assigns to it. Until Register has run on a
 * LuaState, none of these names exist for that state's scripts.
 */
using System;
using LuaInterface;

public partial class UIInfoWrap
{
	/// <summary>
	/// Runs one straight sequence of calls with no branches or loops, so each run produces the same
	/// Lua class layout: one constructor entry, one string conversion metamethod and a fixed list
	/// of named fields. The class is built only inside the LuaState passed in as L. Scripts in any
	/// other LuaState cannot see UIInfo until Register has also run on that state.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the Lua class that the following registrations fill in. typeof(UIInfo) is the C#
		// type this Lua class represents, and typeof(System.Object) is passed as its base type, so
		// UIInfo is not chained under any other bound game type. The null third argument gives no
		// explicit Lua name and leaves the class name to the library's default. Every RegFunction
		// and RegVar up to EndClass attaches to this class, so none of them may be moved above
		// this call.
		L.BeginClass(typeof(UIInfo), typeof(System.Object), null);
		// Binds the Lua key New to _CreateUIInfo, so a script that calls New on the UIInfo class
		// runs that C# function to obtain an object. Scripts depend on the key string: renaming it
		// breaks every script that constructs UIInfo this way. Renaming the C# function only
		// requires this argument to be changed to match.
		L.RegFunction("New", _CreateUIInfo);
		// __tostring is the standard Lua metamethod consulted by tostring() and print(). Routing
		// it to ToLua.op_ToString makes those calls show the C# object's own string conversion
		// instead of Lua's default text for a userdata value.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// This is the first of the field bindings. In each RegVar, the first argument is the key
		// Lua code uses, the second runs when Lua reads that key and the third runs when Lua
		// assigns to it. For example, reading RelationNameListItem from Lua invokes
		// get_RelationNameListItem, and assigning to it invokes set_RelationNameListItem. Lua
		// never sees the C# delegate names.
		L.RegVar("RelationNameListItem", get_RelationNameListItem, set_RelationNameListItem);
		// Each accessor passed to RegVar has the library's LuaCSFunction shape: it takes the raw
		// Lua state pointer and returns how many values it pushed. A get_ or set_ method added for
		// a new field must use that same signature, or its registration line will not compile.
		L.RegVar("HeadInfoItem", get_HeadInfoItem, set_HeadInfoItem);
		L.RegVar("GroupInviteItem", get_GroupInviteItem, set_GroupInviteItem);
		// The underscore is part of the key itself. TongMainPage_TongInfo is one flat field, so
		// Lua addresses it as the single key TongMainPage_TongInfo and not as a nested table path
		// like TongMainPage followed by TongInfo. The same holds for TongMainPage_TongManagement
		// on the next line.
		L.RegVar("TongMainPage_TongInfo", get_TongMainPage_TongInfo, set_TongMainPage_TongInfo);
		L.RegVar("TongMainPage_TongManagement", get_TongMainPage_TongManagement, set_TongMainPage_TongManagement);
		L.RegVar("TongFlagPreview", get_TongFlagPreview, set_TongFlagPreview);
		L.RegVar("TongFlagLargePreview", get_TongFlagLargePreview, set_TongFlagLargePreview);
		// SpaceSkin_1 through SpaceSkin_8 are eight separate keys, and no table holds them, so Lua
		// cannot index them as an array. A script that loops over them has to build each key
		// string. For example, i = 3 gives "SpaceSkin_" .. 3, which is "SpaceSkin_3" and reaches
		// the binding two lines down. i = 9 gives a key that is not registered here.
		L.RegVar("SpaceSkin_1", get_SpaceSkin_1, set_SpaceSkin_1);
		L.RegVar("SpaceSkin_2", get_SpaceSkin_2, set_SpaceSkin_2);
		L.RegVar("SpaceSkin_3", get_SpaceSkin_3, set_SpaceSkin_3);
		L.RegVar("SpaceSkin_4", get_SpaceSkin_4, set_SpaceSkin_4);
		L.RegVar("SpaceSkin_5", get_SpaceSkin_5, set_SpaceSkin_5);
		L.RegVar("SpaceSkin_6", get_SpaceSkin_6, set_SpaceSkin_6);
		L.RegVar("SpaceSkin_7", get_SpaceSkin_7, set_SpaceSkin_7);
		L.RegVar("SpaceSkin_8", get_SpaceSkin_8, set_SpaceSkin_8);
		// Lookups go by name, so a registration's position in this list has no effect on how Lua
		// finds it. A new field can be added anywhere between BeginClass and EndClass.
		L.RegVar("DJGuideEmptyAreaRoot", get_DJGuideEmptyAreaRoot, set_DJGuideEmptyAreaRoot);
		L.RegVar("DJNewPlayerGuidRoot", get_DJNewPlayerGuidRoot, set_DJNewPlayerGuidRoot);
		L.RegVar("DJRollNotice", get_DJRollNotice, set_DJRollNotice);
		L.RegVar("SimpleSpriteTips", get_SimpleSpriteTips, set_SimpleSpriteTips);
		L.RegVar("SimpleButtonUI", get_SimpleButtonUI, set_SimpleButtonUI);
		L.RegVar("CountUI", get_CountUI, set_CountUI);
		L.RegVar("WorldMapMessageWindow", get_WorldMapMessageWindow, set_WorldMapMessageWindow);
		// Keys are compared as whole strings. MessageBox here and MessageBoxMultiLabel further
		// down are therefore unrelated entries, and reading one never reaches the other's
		// accessors.
		L.RegVar("MessageBox", get_MessageBox, set_MessageBox);
		L.RegVar("QueueUpMessage", get_QueueUpMessage, set_QueueUpMessage);
		L.RegVar("ChooseAutoEnterSoul", get_ChooseAutoEnterSoul, set_ChooseAutoEnterSoul);
		L.RegVar("CentreNotice", get_CentreNotice, set_CentreNotice);
		L.RegVar("ToolTipsUI", get_ToolTipsUI, set_ToolTipsUI);
		// Lua matches keys exactly, including case. Scripts must spell this key exactly as
		// AchivementTipsKeyValue, and the next line's AchivementTipsDesc exactly as registered.
		L.RegVar("AchivementTipsKeyValue", get_AchivementTipsKeyValue, set_AchivementTipsKeyValue);
		L.RegVar("AchivementTipsDesc", get_AchivementTipsDesc, set_AchivementTipsDesc);
		L.RegVar("TongWarVoiceRoot", get_TongWarVoiceRoot, set_TongWarVoiceRoot);
		L.RegVar("TongWarHUDClearing", get_TongWarHUDClearing, set_TongWarHUDClearing);
		L.RegVar("WuWeiChapter", get_WuWeiChapter, set_WuWeiChapter);
		L.RegVar("FastFriendRequest", get_FastFriendRequest, set_FastFriendRequest);
		// Because matching is exact, AttributechangeUI with a lower-case c is the only spelling
		// that reaches get_AttributechangeUI. Any other casing is simply a key that is not bound
		// here.
		L.RegVar("AttributechangeUI", get_AttributechangeUI, set_AttributechangeUI);
		// The twelve ItemToolTips_ keys, from here through ItemToolTips_ItemAchiveApproachBtn,
		// share only a text prefix. Registration creates no ItemToolTips table, so Lua cannot
		// enumerate them as a group and must name each key in full.
		L.RegVar("ItemToolTips_ItemGems", get_ItemToolTips_ItemGems, set_ItemToolTips_ItemGems);
		L.RegVar("ItemToolTips_RefineProcessBar", get_ItemToolTips_RefineProcessBar, set_ItemToolTips_RefineProcessBar);
		L.RegVar("ItemToolTips_SellPrice", get_ItemToolTips_SellPrice, set_ItemToolTips_SellPrice);
		L.RegVar("ItemToolTips_ItemBaseText", get_ItemToolTips_ItemBaseText, set_ItemToolTips_ItemBaseText);
		L.RegVar("ItemToolTips_TraitData", get_ItemToolTips_TraitData, set_ItemToolTips_TraitData);
		L.RegVar("ItemToolTips_TraitTitle", get_ItemToolTips_TraitTitle, set_ItemToolTips_TraitTitle);
		L.RegVar("ItemToolTips_BaseInfo", get_ItemToolTips_BaseInfo, set_ItemToolTips_BaseInfo);
		// ItemToolTips_BaseInfo_NoPower starts with the text of ItemToolTips_BaseInfo from the
		// line before, but the two are separate keys with separate accessor pairs. Assigning to
		// this one calls only set_ItemToolTips_BaseInfo_NoPower.
		L.RegVar("ItemToolTips_BaseInfo_NoPower", get_ItemToolTips_BaseInfo_NoPower, set_ItemToolTips_BaseInfo_NoPower);
		L.RegVar("ItemToolTips_TypeInfo", get_ItemToolTips_TypeInfo, set_ItemToolTips_TypeInfo);
		L.RegVar("ItemToolTips_TipsButton", get_ItemToolTips_TipsButton, set_ItemToolTips_TipsButton);
		L.RegVar("ItemToolTips_ItemIconInTips", get_ItemToolTips_ItemIconInTips, set_ItemToolTips_ItemIconInTips);
		L.RegVar("ItemToolTips_ItemAchiveApproachBtn", get_ItemToolTips_ItemAchiveApproachBtn, set_ItemToolTips_ItemAchiveApproachBtn);
		L.RegVar("AtbTips_Head", get_AtbTips_Head, set_AtbTips_Head);
		L.RegVar("ItemTipsCmpUI", get_ItemTipsCmpUI, set_ItemTipsCmpUI);
		L.RegVar("CopyClip", get_CopyClip, set_CopyClip);
		L.RegVar("NumPad", get_NumPad, set_NumPad);
		L.RegVar("HelpInfoUI", get_HelpInfoUI, set_HelpInfoUI);
		L.RegVar("HelpProtocolUI", get_HelpProtocolUI, set_HelpProtocolUI);
		L.RegVar("CombatStrengthTipsUI", get_CombatStrengthTipsUI, set_CombatStrengthTipsUI);
		L.RegVar("CardTipsHead", get_CardTipsHead, set_CardTipsHead);
		L.RegVar("ChangeLineUI", get_ChangeLineUI, set_ChangeLineUI);
		L.RegVar("BubbleTips", get_BubbleTips, set_BubbleTips);
		L.RegVar("ItemBatchFunc", get_ItemBatchFunc, set_ItemBatchFunc);
		L.RegVar("CutSceneSkip", get_CutSceneSkip, set_CutSceneSkip);
		L.RegVar("CutSceneSubtitle", get_CutSceneSubtitle, set_CutSceneSubtitle);
		L.RegVar("ItemAchiveApproachUI", get_ItemAchiveApproachUI, set_ItemAchiveApproachUI);
		L.RegVar("NewPlayerMainUI", get_NewPlayerMainUI, set_NewPlayerMainUI);
		L.RegVar("SkillPlayerGuide", get_SkillPlayerGuide, set_SkillPlayerGuide);
		L.RegVar("UITreasureMapTips", get_UITreasureMapTips, set_UITreasureMapTips);
		L.RegVar("ArenaResultTips", get_ArenaResultTips, set_ArenaResultTips);
		L.RegVar("ReinforceActiveTraitUI", get_ReinforceActiveTraitUI, set_ReinforceActiveTraitUI);
		L.RegVar("CountDownUI", get_CountDownUI, set_CountDownUI);
		L.RegVar("AdjustGoalUI", get_AdjustGoalUI, set_AdjustGoalUI);
		L.RegVar("GroupShoutUI", get_GroupShoutUI, set_GroupShoutUI);
		L.RegVar("ServerReconnectsLabel", get_ServerReconnectsLabel, set_ServerReconnectsLabel);
		L.RegVar("BlackScreen", get_BlackScreen, set_BlackScreen);
		L.RegVar("EditTongFlagMessageBox", get_EditTongFlagMessageBox, set_EditTongFlagMessageBox);
		L.RegVar("UpdateNotice", get_UpdateNotice, set_UpdateNotice);
		L.RegVar("HelpToolTipUI", get_HelpToolTipUI, set_HelpToolTipUI);
		L.RegVar("MessageItemIconUI", get_MessageItemIconUI, set_MessageItemIconUI);
		L.RegVar("TongSkillTipUI", get_TongSkillTipUI, set_TongSkillTipUI);
		L.RegVar("SkillExplainUI", get_SkillExplainUI, set_SkillExplainUI);
		L.RegVar("MissionExplain", get_MissionExplain, set_MissionExplain);
		L.RegVar("SignMessageBoxRoot", get_SignMessageBoxRoot, set_SignMessageBoxRoot);
		L.RegVar("FindItemMessage", get_FindItemMessage, set_FindItemMessage);
		L.RegVar("PlayerSelector", get_PlayerSelector, set_PlayerSelector);
		// DuelInfo is a key of its own. DuelInfo_GroupVs, registered much further down, has its
		// own accessor pair and is not reached through this one, even though its text begins the
		// same way.
		L.RegVar("DuelInfo", get_DuelInfo, set_DuelInfo);
		L.RegVar("MarriedTQUI", get_MarriedTQUI, set_MarriedTQUI);
		L.RegVar("WeddingVow", get_WeddingVow, set_WeddingVow);
		L.RegVar("ServerMessage", get_ServerMessage, set_ServerMessage);
		L.RegVar("TokenLoadingMessage", get_TokenLoadingMessage, set_TokenLoadingMessage);
		// MarriedBaitang_1 to MarriedBaitang_3 are another numbered run of independent keys. A
		// loop would build "MarriedBaitang_" .. i for i from 1 to 3; for example, i = 2 gives
		// "MarriedBaitang_2", the binding on the next line. Any i outside 1..3 names a key that is
		// not registered.
		L.RegVar("MarriedBaitang_1", get_MarriedBaitang_1, set_MarriedBaitang_1);
		L.RegVar("MarriedBaitang_2", get_MarriedBaitang_2, set_MarriedBaitang_2);
		L.RegVar("MarriedBaitang_3", get_MarriedBaitang_3, set_MarriedBaitang_3);
		L.RegVar("MarriedSucceed", get_MarriedSucceed, set_MarriedSucceed);
		L.RegVar("FlowerSendEffectUI", get_FlowerSendEffectUI, set_FlowerSendEffectUI);
		L.RegVar("QixiXuanYanEffect", get_QixiXuanYanEffect, set_QixiXuanYanEffect);
		// Each read of a key from Lua calls its getter again. A script that copies the result into
		// a local keeps whatever the getter returned at that moment, not a live link to later
		// values.
		L.RegVar("SkillBarRoot", get_SkillBarRoot, set_SkillBarRoot);
		L.RegVar("NewBieSkillBarRoot", get_NewBieSkillBarRoot, set_NewBieSkillBarRoot);
		L.RegVar("JoyStickRoot", get_JoyStickRoot, set_JoyStickRoot);
		L.RegVar("ExpRoot", get_ExpRoot, set_ExpRoot);
		L.RegVar("PlayerFrameRoot", get_PlayerFrameRoot, set_PlayerFrameRoot);
		L.RegVar("GroupInMain", get_GroupInMain, set_GroupInMain);
		L.RegVar("HeadInfoRoot", get_HeadInfoRoot, set_HeadInfoRoot);
		L.RegVar("DJMenuBar", get_DJMenuBar, set_DJMenuBar);
		L.RegVar("FunctionButtonRoot", get_FunctionButtonRoot, set_FunctionButtonRoot);
		L.RegVar("DaBiShaRoot", get_DaBiShaRoot, set_DaBiShaRoot);
		L.RegVar("MiniMap", get_MiniMap, set_MiniMap);
		L.RegVar("ReplayKit", get_ReplayKit, set_ReplayKit);
		L.RegVar("ChatMainUI", get_ChatMainUI, set_ChatMainUI);
		L.RegVar("CastBar", get_CastBar, set_CastBar);
		L.RegVar("TargetFrameRoot", get_TargetFrameRoot, set_TargetFrameRoot);
		L.RegVar("MultiBloodBar", get_MultiBloodBar, set_MultiBloodBar);
		L.RegVar("SceneNotice", get_SceneNotice, set_SceneNotice);
		L.RegVar("PlayerFrameNotice", get_PlayerFrameNotice, set_PlayerFrameNotice);
		L.RegVar("AchievementCompleteNotice", get_AchievementCompleteNotice, set_AchievementCompleteNotice);
		L.RegVar("MiniReqMainUI", get_MiniReqMainUI, set_MiniReqMainUI);
		L.RegVar("ChatInfoRoot", get_ChatInfoRoot, set_ChatInfoRoot);
		L.RegVar("ChatAtPanel", get_ChatAtPanel, set_ChatAtPanel);
		L.RegVar("ChatAtItem", get_ChatAtItem, set_ChatAtItem);
		L.RegVar("TongWarHUD", get_TongWarHUD, set_TongWarHUD);
		L.RegVar("MeditationUI", get_MeditationUI, set_MeditationUI);
		L.RegVar("DuelScnUI", get_DuelScnUI, set_DuelScnUI);
		L.RegVar("GetherSpiritUI", get_GetherSpiritUI, set_GetherSpiritUI);
		L.RegVar("MiningHUD", get_MiningHUD, set_MiningHUD);
		L.RegVar("FogTreasureUI", get_FogTreasureUI, set_FogTreasureUI);
		L.RegVar("UIAtlasSet", get_UIAtlasSet, set_UIAtlasSet);
		L.RegVar("UITopTongRank", get_UITopTongRank, set_UITopTongRank);
		L.RegVar("TongMatchWarHUD", get_TongMatchWarHUD, set_TongMatchWarHUD);
		L.RegVar("ClickUILogic", get_ClickUILogic, set_ClickUILogic);
		L.RegVar("WuWeiUi", get_WuWeiUi, set_WuWeiUi);
		L.RegVar("UITreasureMapPlus", get_UITreasureMapPlus, set_UITreasureMapPlus);
		L.RegVar("TongBattleHUD", get_TongBattleHUD, set_TongBattleHUD);
		L.RegVar("FastUseItemUI", get_FastUseItemUI, set_FastUseItemUI);
		L.RegVar("ItemEventUI", get_ItemEventUI, set_ItemEventUI);
		L.RegVar("FactionBattleHUD", get_FactionBattleHUD, set_FactionBattleHUD);
		L.RegVar("YouJieUseItemUI", get_YouJieUseItemUI, set_YouJieUseItemUI);
		L.RegVar("AcrossServerBattleMatchUI", get_AcrossServerBattleMatchUI, set_AcrossServerBattleMatchUI);
		L.RegVar("RoleChoose", get_RoleChoose, set_RoleChoose);
		L.RegVar("ServerChoose", get_ServerChoose, set_ServerChoose);
		L.RegVar("WorldMapWindow", get_WorldMapWindow, set_WorldMapWindow);
		L.RegVar("SceneMapRoot", get_SceneMapRoot, set_SceneMapRoot);
		L.RegVar("MissionInfoController", get_MissionInfoController, set_MissionInfoController);
		L.RegVar("OptionDialogRoot", get_OptionDialogRoot, set_OptionDialogRoot);
		L.RegVar("RoleCreate", get_RoleCreate, set_RoleCreate);
		L.RegVar("RoleSkillPreview", get_RoleSkillPreview, set_RoleSkillPreview);
		// Group is a complete key on its own. Longer keys that begin with the same letters, such
		// as GroupInMain, GroupInviteItem or GroupShoutUI, are matched as whole strings and are
		// never reached through this entry.
		L.RegVar("Group", get_Group, set_Group);
		L.RegVar("UETongMian", get_UETongMian, set_UETongMian);
		L.RegVar("RelationNamePopWindow", get_RelationNamePopWindow, set_RelationNamePopWindow);
		L.RegVar("MailMenu", get_MailMenu, set_MailMenu);
		L.RegVar("Archievement", get_Archievement, set_Archievement);
		L.RegVar("BackPackMenu", get_BackPackMenu, set_BackPackMenu);
		L.RegVar("MissionList", get_MissionList, set_MissionList);
		L.RegVar("RevivalMenu", get_RevivalMenu, set_RevivalMenu);
		L.RegVar("RewardUIRoot", get_RewardUIRoot, set_RewardUIRoot);
		L.RegVar("PkTestUI", get_PkTestUI, set_PkTestUI);
		L.RegVar("SystemSetting", get_SystemSetting, set_SystemSetting);
		L.RegVar("SkillLearnUIRoot", get_SkillLearnUIRoot, set_SkillLearnUIRoot);
		L.RegVar("MountUI", get_MountUI, set_MountUI);
		L.RegVar("ForgeMenu", get_ForgeMenu, set_ForgeMenu);
		L.RegVar("CardMainUI", get_CardMainUI, set_CardMainUI);
		L.RegVar("RankingList", get_RankingList, set_RankingList);
		L.RegVar("SkillUnlockUIRoot", get_SkillUnlockUIRoot, set_SkillUnlockUIRoot);
		L.RegVar("CardGetUI", get_CardGetUI, set_CardGetUI);
		L.RegVar("CombineUI", get_CombineUI, set_CombineUI);
		L.RegVar("EquipGetUI", get_EquipGetUI, set_EquipGetUI);
		L.RegVar("ActivityBounsUI", get_ActivityBounsUI, set_ActivityBounsUI);
		L.RegVar("AccountMissionUI", get_AccountMissionUI, set_AccountMissionUI);
		L.RegVar("MusicMissionUI", get_MusicMissionUI, set_MusicMissionUI);
		L.RegVar("TongBuildingLevelUp", get_TongBuildingLevelUp, set_TongBuildingLevelUp);
		L.RegVar("ArenaUI", get_ArenaUI, set_ArenaUI);
		L.RegVar("Tong_CreateTong", get_Tong_CreateTong, set_Tong_CreateTong);
		// Tong_TongList and Tong_TongList_HasTong, two lines below, are independent keys with
		// their own getter and setter. Code that changes one of them does not affect the other's
		// registration.
		L.RegVar("Tong_TongList", get_Tong_TongList, set_Tong_TongList);
		L.RegVar("Tong_ShangJiao", get_Tong_ShangJiao, set_Tong_ShangJiao);
		L.RegVar("Tong_TongList_HasTong", get_Tong_TongList_HasTong, set_Tong_TongList_HasTong);
		L.RegVar("Tong_TongWarList", get_Tong_TongWarList, set_Tong_TongWarList);
		L.RegVar("FarmUI", get_FarmUI, set_FarmUI);
		L.RegVar("Tong_TongWarInfo", get_Tong_TongWarInfo, set_Tong_TongWarInfo);
		L.RegVar("TongSkill", get_TongSkill, set_TongSkill);
		L.RegVar("RoleUI", get_RoleUI, set_RoleUI);
		L.RegVar("Chapter", get_Chapter, set_Chapter);
		L.RegVar("TongBoss", get_TongBoss, set_TongBoss);
		L.RegVar("ActivityWeek", get_ActivityWeek, set_ActivityWeek);
		L.RegVar("MiningUI", get_MiningUI, set_MiningUI);
		L.RegVar("MiningRank", get_MiningRank, set_MiningRank);
		L.RegVar("SevenDayUI", get_SevenDayUI, set_SevenDayUI);
		L.RegVar("EscortUI", get_EscortUI, set_EscortUI);
		L.RegVar("PELRERAMeetingMainUI", get_PELRERAMeetingMainUI, set_PELRERAMeetingMainUI);
		L.RegVar("GroupSportsMatchingUI", get_GroupSportsMatchingUI, set_GroupSportsMatchingUI);
		L.RegVar("GroupSportsClearUI", get_GroupSportsClearUI, set_GroupSportsClearUI);
		L.RegVar("ItemMessageBoxRoot", get_ItemMessageBoxRoot, set_ItemMessageBoxRoot);
		L.RegVar("AutofightUI", get_AutofightUI, set_AutofightUI);
		L.RegVar("FastTeamUI", get_FastTeamUI, set_FastTeamUI);
		L.RegVar("LianyaoTowerUI", get_LianyaoTowerUI, set_LianyaoTowerUI);
		// Registrations are stored by name. A new line whose key string repeats one already in
		// this list replaces that binding rather than adding a second one, so each new entry needs
		// a key not used elsewhere in the list.
		L.RegVar("FriendWindow", get_FriendWindow, set_FriendWindow);
		L.RegVar("ExamineUI", get_ExamineUI, set_ExamineUI);
		L.RegVar("FunctionOpenInfo", get_FunctionOpenInfo, set_FunctionOpenInfo);
		L.RegVar("SwornlistUI", get_SwornlistUI, set_SwornlistUI);
		L.RegVar("SwornUI", get_SwornUI, set_SwornUI);
		L.RegVar("SwornSort", get_SwornSort, set_SwornSort);
		L.RegVar("PlayerReturnActivity", get_PlayerReturnActivity, set_PlayerReturnActivity);
		L.RegVar("ActiveLogin", get_ActiveLogin, set_ActiveLogin);
		L.RegVar("CumulativeLogin", get_CumulativeLogin, set_CumulativeLogin);
		L.RegVar("PlayerReturnUI", get_PlayerReturnUI, set_PlayerReturnUI);
		L.RegVar("BaoDaoActivity", get_BaoDaoActivity, set_BaoDaoActivity);
		L.RegVar("BaoDaoLogin", get_BaoDaoLogin, set_BaoDaoLogin);
		L.RegVar("BaoDaoActive", get_BaoDaoActive, set_BaoDaoActive);
		L.RegVar("BaoDaoReturn", get_BaoDaoReturn, set_BaoDaoReturn);
		L.RegVar("BaoDaoPower", get_BaoDaoPower, set_BaoDaoPower);
		L.RegVar("LimitTimeExchangeUI", get_LimitTimeExchangeUI, set_LimitTimeExchangeUI);
		L.RegVar("DrawBoxUI", get_DrawBoxUI, set_DrawBoxUI);
		L.RegVar("RouletteUI", get_RouletteUI, set_RouletteUI);
		L.RegVar("FogTreasureAnswer", get_FogTreasureAnswer, set_FogTreasureAnswer);
		L.RegVar("DiceGamblerResult", get_DiceGamblerResult, set_DiceGamblerResult);
		L.RegVar("GroupBattleUI", get_GroupBattleUI, set_GroupBattleUI);
		L.RegVar("TongAuctionUI", get_TongAuctionUI, set_TongAuctionUI);
		L.RegVar("GoldTree", get_GoldTree, set_GoldTree);
		L.RegVar("TeachQuestionUI", get_TeachQuestionUI, set_TeachQuestionUI);
		L.RegVar("TeachListUI", get_TeachListUI, set_TeachListUI);
		L.RegVar("TeachTitleUI", get_TeachTitleUI, set_TeachTitleUI);
		L.RegVar("TeachGiftBagUI", get_TeachGiftBagUI, set_TeachGiftBagUI);
		L.RegVar("TeachEvaluateUI", get_TeachEvaluateUI, set_TeachEvaluateUI);
		L.RegVar("TeachAgainShoutUI", get_TeachAgainShoutUI, set_TeachAgainShoutUI);
		L.RegVar("TeachCoerceUI", get_TeachCoerceUI, set_TeachCoerceUI);
		L.RegVar("TeachRewardUI", get_TeachRewardUI, set_TeachRewardUI);
		L.RegVar("TeachGenealogyUI", get_TeachGenealogyUI, set_TeachGenealogyUI);
		L.RegVar("InfiniteLevels", get_InfiniteLevels, set_InfiniteLevels);
		L.RegVar("InfiniteMessageUI", get_InfiniteMessageUI, set_InfiniteMessageUI);
		L.RegVar("CommonCutBG", get_CommonCutBG, set_CommonCutBG);
		L.RegVar("SiegeSignMessageUI", get_SiegeSignMessageUI, set_SiegeSignMessageUI);
		L.RegVar("SiegeSignUI", get_SiegeSignUI, set_SiegeSignUI);
		L.RegVar("SiegeUI", get_SiegeUI, set_SiegeUI);
		L.RegVar("SiegeClearingUI", get_SiegeClearingUI, set_SiegeClearingUI);
		L.RegVar("RewardShop", get_RewardShop, set_RewardShop);
		L.RegVar("TongTopTongJoinList", get_TongTopTongJoinList, set_TongTopTongJoinList);
		L.RegVar("TongBattlegroundUI", get_TongBattlegroundUI, set_TongBattlegroundUI);
		L.RegVar("TongBattlegroundMatchingUI", get_TongBattlegroundMatchingUI, set_TongBattlegroundMatchingUI);
		L.RegVar("VIPUI", get_VIPUI, set_VIPUI);
		L.RegVar("GreenWeaponUI", get_GreenWeaponUI, set_GreenWeaponUI);
		L.RegVar("OtherPlayerMenu", get_OtherPlayerMenu, set_OtherPlayerMenu);
		L.RegVar("GreenWeaponUnlock", get_GreenWeaponUnlock, set_GreenWeaponUnlock);
		L.RegVar("GreenWeaponPreview", get_GreenWeaponPreview, set_GreenWeaponPreview);
		L.RegVar("PartnerRoot", get_PartnerRoot, set_PartnerRoot);
		L.RegVar("PartnerGet", get_PartnerGet, set_PartnerGet);
		L.RegVar("Tong_RedPacket", get_Tong_RedPacket, set_Tong_RedPacket);
		L.RegVar("RedPacketCmdUI", get_RedPacketCmdUI, set_RedPacketCmdUI);
		L.RegVar("ClearingUI", get_ClearingUI, set_ClearingUI);
		L.RegVar("NineTripod_DJUI", get_NineTripod_DJUI, set_NineTripod_DJUI);
		L.RegVar("SmallGame_TurnRound", get_SmallGame_TurnRound, set_SmallGame_TurnRound);
		L.RegVar("NineTripodPreView", get_NineTripodPreView, set_NineTripodPreView);
		L.RegVar("SmallGame_Diff", get_SmallGame_Diff, set_SmallGame_Diff);
		L.RegVar("SmallGame_Bridge", get_SmallGame_Bridge, set_SmallGame_Bridge);
		L.RegVar("SmallGame_BridgeEasy", get_SmallGame_BridgeEasy, set_SmallGame_BridgeEasy);
		L.RegVar("Beauty", get_Beauty, set_Beauty);
		L.RegVar("BeautyPreview", get_BeautyPreview, set_BeautyPreview);
		L.RegVar("CustomerServicesUI", get_CustomerServicesUI, set_CustomerServicesUI);
		L.RegVar("FirstchargeUI", get_FirstchargeUI, set_FirstchargeUI);
		L.RegVar("DailyCharge", get_DailyCharge, set_DailyCharge);
		L.RegVar("AccumulateCharge", get_AccumulateCharge, set_AccumulateCharge);
		L.RegVar("SingleCharge", get_SingleCharge, set_SingleCharge);
		L.RegVar("AccumulateCost", get_AccumulateCost, set_AccumulateCost);
		L.RegVar("LevelFund", get_LevelFund, set_LevelFund);
		L.RegVar("FestivalGift", get_FestivalGift, set_FestivalGift);
		L.RegVar("ExpElixirgate", get_ExpElixirgate, set_ExpElixirgate);
		L.RegVar("ExpElixirUI", get_ExpElixirUI, set_ExpElixirUI);
		L.RegVar("LuckyZhuanPanUI", get_LuckyZhuanPanUI, set_LuckyZhuanPanUI);
		L.RegVar("ChristmasTreeGateUI", get_ChristmasTreeGateUI, set_ChristmasTreeGateUI);
		L.RegVar("ReturnRewardUI", get_ReturnRewardUI, set_ReturnRewardUI);
		L.RegVar("ReturnGiftBagUI", get_ReturnGiftBagUI, set_ReturnGiftBagUI);
		L.RegVar("PowerUpUI", get_PowerUpUI, set_PowerUpUI);
		L.RegVar("NewYearExchange", get_NewYearExchange, set_NewYearExchange);
		L.RegVar("AccountFanLi", get_AccountFanLi, set_AccountFanLi);
		L.RegVar("AccountJianDing", get_AccountJianDing, set_AccountJianDing);
		L.RegVar("OpenServerLevelUp", get_OpenServerLevelUp, set_OpenServerLevelUp);
		L.RegVar("OpenServerPlayerPower", get_OpenServerPlayerPower, set_OpenServerPlayerPower);
		L.RegVar("OpenServerTongPower", get_OpenServerTongPower, set_OpenServerTongPower);
		L.RegVar("ChristmasTreeUI", get_ChristmasTreeUI, set_ChristmasTreeUI);
		L.RegVar("OperationActivity", get_OperationActivity, set_OperationActivity);
		L.RegVar("CarnivalUI", get_CarnivalUI, set_CarnivalUI);
		L.RegVar("RedeemCodeUI", get_RedeemCodeUI, set_RedeemCodeUI);
		L.RegVar("ContinuousEnter", get_ContinuousEnter, set_ContinuousEnter);
		L.RegVar("LimitTimeCharge", get_LimitTimeCharge, set_LimitTimeCharge);
		L.RegVar("SpringExchange", get_SpringExchange, set_SpringExchange);
		L.RegVar("SpringNPC", get_SpringNPC, set_SpringNPC);
		L.RegVar("SpringNianShou", get_SpringNianShou, set_SpringNianShou);
		L.RegVar("SpringRedPacket", get_SpringRedPacket, set_SpringRedPacket);
		L.RegVar("PersonToPerson", get_PersonToPerson, set_PersonToPerson);
		L.RegVar("FoolsDayPiZiGate", get_FoolsDayPiZiGate, set_FoolsDayPiZiGate);
		L.RegVar("FoolsDayZhengGuGate", get_FoolsDayZhengGuGate, set_FoolsDayZhengGuGate);
		L.RegVar("FoolsDayPiZiZiJu", get_FoolsDayPiZiZiJu, set_FoolsDayPiZiZiJu);
		// FoolsDayZhengGuGive01 and the next line's FoolsDayZhengGuGive02 carry a two-digit suffix
		// with a leading zero. A script building the key from a number must pad it:
		// string.format("FoolsDayZhengGuGive%02d", 1) gives "FoolsDayZhengGuGive01", while
		// "FoolsDayZhengGuGive" .. 1 gives "FoolsDayZhengGuGive1", which is not registered.
		L.RegVar("FoolsDayZhengGuGive01", get_FoolsDayZhengGuGive01, set_FoolsDayZhengGuGive01);
		L.RegVar("FoolsDayZhengGuGive02", get_FoolsDayZhengGuGive02, set_FoolsDayZhengGuGive02);
		L.RegVar("FoolsDayZhengGuMake", get_FoolsDayZhengGuMake, set_FoolsDayZhengGuMake);
		L.RegVar("QingmingActivity", get_QingmingActivity, set_QingmingActivity);
		L.RegVar("TanchunActivity", get_TanchunActivity, set_TanchunActivity);
		L.RegVar("ChildrensDay", get_ChildrensDay, set_ChildrensDay);
		L.RegVar("QixiGate", get_QixiGate, set_QixiGate);
		L.RegVar("QixiAnswer", get_QixiAnswer, set_QixiAnswer);
		L.RegVar("QixiXuanYan", get_QixiXuanYan, set_QixiXuanYan);
		// MidAutumnGate01 uses the same zero-padded suffix as MidAutumnGate02, which appears four
		// lines further down rather than next to it. Either key is found by its full padded name
		// regardless of that placement.
		L.RegVar("MidAutumnGate01", get_MidAutumnGate01, set_MidAutumnGate01);
		L.RegVar("MidAutumnPick", get_MidAutumnPick, set_MidAutumnPick);
		L.RegVar("MidAutumnGive", get_MidAutumnGive, set_MidAutumnGive);
		L.RegVar("MidAutumnMake", get_MidAutumnMake, set_MidAutumnMake);
		L.RegVar("MidAutumnGate02", get_MidAutumnGate02, set_MidAutumnGate02);
		L.RegVar("HelperUI", get_HelperUI, set_HelperUI);
		L.RegVar("QuickCombineUI", get_QuickCombineUI, set_QuickCombineUI);
		L.RegVar("SocialUI", get_SocialUI, set_SocialUI);
		L.RegVar("SoloArenaUI", get_SoloArenaUI, set_SoloArenaUI);
		L.RegVar("SoloArenaMatchingUI", get_SoloArenaMatchingUI, set_SoloArenaMatchingUI);
		L.RegVar("DuelInfo_GroupVs", get_DuelInfo_GroupVs, set_DuelInfo_GroupVs);
		L.RegVar("AdvancedTreasureMap", get_AdvancedTreasureMap, set_AdvancedTreasureMap);
		L.RegVar("TongBattleMapInfo", get_TongBattleMapInfo, set_TongBattleMapInfo);
		L.RegVar("TongMatchWarClearingUI", get_TongMatchWarClearingUI, set_TongMatchWarClearingUI);
		L.RegVar("HouGongGao", get_HouGongGao, set_HouGongGao);
		L.RegVar("HouGongGaoPC", get_HouGongGaoPC, set_HouGongGaoPC);
		L.RegVar("FactionBattle", get_FactionBattle, set_FactionBattle);
		L.RegVar("SeasonInfo", get_SeasonInfo, set_SeasonInfo);
		L.RegVar("MarriedScale", get_MarriedScale, set_MarriedScale);
		L.RegVar("MarriedList", get_MarriedList, set_MarriedList);
		L.RegVar("CameraUI", get_CameraUI, set_CameraUI);
		L.RegVar("PushGiftUI", get_PushGiftUI, set_PushGiftUI);
		L.RegVar("PCLoginScanUI", get_PCLoginScanUI, set_PCLoginScanUI);
		L.RegVar("OtherSpaceMainUI", get_OtherSpaceMainUI, set_OtherSpaceMainUI);
		L.RegVar("CommonHelp", get_CommonHelp, set_CommonHelp);
		L.RegVar("Beta2017Fanli", get_Beta2017Fanli, set_Beta2017Fanli);
		L.RegVar("Beta2017Fanli_Dialog", get_Beta2017Fanli_Dialog, set_Beta2017Fanli_Dialog);
		L.RegVar("WishMain", get_WishMain, set_WishMain);
		L.RegVar("FriendCircleShareUI", get_FriendCircleShareUI, set_FriendCircleShareUI);
		L.RegVar("GemSpiritUI", get_GemSpiritUI, set_GemSpiritUI);
		L.RegVar("NewYearRedPacket", get_NewYearRedPacket, set_NewYearRedPacket);
		L.RegVar("AcrossServerRank", get_AcrossServerRank, set_AcrossServerRank);
		L.RegVar("AcrossServerClearingUI", get_AcrossServerClearingUI, set_AcrossServerClearingUI);
		L.RegVar("JiuZhouAthleticsUI", get_JiuZhouAthleticsUI, set_JiuZhouAthleticsUI);
		L.RegVar("JiuZhouAwardUI", get_JiuZhouAwardUI, set_JiuZhouAwardUI);
		L.RegVar("JiuZhouRankingUI", get_JiuZhouRankingUI, set_JiuZhouRankingUI);
		L.RegVar("JiuZhouRecordUI", get_JiuZhouRecordUI, set_JiuZhouRecordUI);
		L.RegVar("JiuZhouResultUI", get_JiuZhouResultUI, set_JiuZhouResultUI);
		L.RegVar("TherionSoul", get_TherionSoul, set_TherionSoul);
		L.RegVar("RuneUI", get_RuneUI, set_RuneUI);
		L.RegVar("TongLeagueInfo", get_TongLeagueInfo, set_TongLeagueInfo);
		L.RegVar("TongLeagueBattleMapInfo", get_TongLeagueBattleMapInfo, set_TongLeagueBattleMapInfo);
		L.RegVar("TongLeagueTopHUD", get_TongLeagueTopHUD, set_TongLeagueTopHUD);
		L.RegVar("TongLeagueLeftHUD", get_TongLeagueLeftHUD, set_TongLeagueLeftHUD);
		L.RegVar("TongLeagueScoreRankInScn", get_TongLeagueScoreRankInScn, set_TongLeagueScoreRankInScn);
		L.RegVar("CrossServerTeam", get_CrossServerTeam, set_CrossServerTeam);
		L.RegVar("CrossServerTeamClear", get_CrossServerTeamClear, set_CrossServerTeamClear);
		L.RegVar("CrossServerTeamAward", get_CrossServerTeamAward, set_CrossServerTeamAward);
		L.RegVar("TakeMedUI", get_TakeMedUI, set_TakeMedUI);
		L.RegVar("Debate", get_Debate, set_Debate);
		L.RegVar("TransferChoose", get_TransferChoose, set_TransferChoose);
		L.RegVar("TongMijing_LvlUp", get_TongMijing_LvlUp, set_TongMijing_LvlUp);
		L.RegVar("TongMijing_Monster", get_TongMijing_Monster, set_TongMijing_Monster);
		L.RegVar("TongMijing_Floor", get_TongMijing_Floor, set_TongMijing_Floor);
		L.RegVar("StoryDialogRoot", get_StoryDialogRoot, set_StoryDialogRoot);
		L.RegVar("CutSceneName", get_CutSceneName, set_CutSceneName);
		L.RegVar("StoryGuideLogic", get_StoryGuideLogic, set_StoryGuideLogic);
		L.RegVar("CutSceneDialog", get_CutSceneDialog, set_CutSceneDialog);
		L.RegVar("StoryPicShowUI", get_StoryPicShowUI, set_StoryPicShowUI);
		L.RegVar("StoryBlackScreenText", get_StoryBlackScreenText, set_StoryBlackScreenText);
		L.RegVar("MessageBoxMultiLabel", get_MessageBoxMultiLabel, set_MessageBoxMultiLabel);
		// ClickMenu and ClickMenu_ChangeOfficerLevel, registered further down, are matched as
		// separate whole keys. Reading ClickMenu never consults the longer key's accessors.
		L.RegVar("ClickMenu", get_ClickMenu, set_ClickMenu);
		L.RegVar("TongFlagEditor", get_TongFlagEditor, set_TongFlagEditor);
		L.RegVar("UIActivityTips", get_UIActivityTips, set_UIActivityTips);
		L.RegVar("TongKickMemberReason", get_TongKickMemberReason, set_TongKickMemberReason);
		L.RegVar("NoticeBoxUI", get_NoticeBoxUI, set_NoticeBoxUI);
		L.RegVar("AuctionMySellItem", get_AuctionMySellItem, set_AuctionMySellItem);
		L.RegVar("AuctionEquipBuy", get_AuctionEquipBuy, set_AuctionEquipBuy);
		L.RegVar("AuctionItemBuy", get_AuctionItemBuy, set_AuctionItemBuy);
		L.RegVar("AuctionTradingRecord", get_AuctionTradingRecord, set_AuctionTradingRecord);
		L.RegVar("AuctionTipsSwitch", get_AuctionTipsSwitch, set_AuctionTipsSwitch);
		L.RegVar("SendFlowerUI", get_SendFlowerUI, set_SendFlowerUI);
		L.RegVar("ChatPopWindow", get_ChatPopWindow, set_ChatPopWindow);
		L.RegVar("GreenWeaponEXPUI", get_GreenWeaponEXPUI, set_GreenWeaponEXPUI);
		L.RegVar("TongMail", get_TongMail, set_TongMail);
		L.RegVar("TongOptions", get_TongOptions, set_TongOptions);
		L.RegVar("ClickMenu_ChangeOfficerLevel", get_ClickMenu_ChangeOfficerLevel, set_ClickMenu_ChangeOfficerLevel);
		L.RegVar("MoneyExchangeUI", get_MoneyExchangeUI, set_MoneyExchangeUI);
		L.RegVar("RedPacket_CmdSend", get_RedPacket_CmdSend, set_RedPacket_CmdSend);
		L.RegVar("RedPacket_Operation", get_RedPacket_Operation, set_RedPacket_Operation);
		L.RegVar("RefineAddUI", get_RefineAddUI, set_RefineAddUI);
		L.RegVar("ServerChooseListUI", get_ServerChooseListUI, set_ServerChooseListUI);
		L.RegVar("FashionBuy", get_FashionBuy, set_FashionBuy);
		L.RegVar("FashionRenew", get_FashionRenew, set_FashionRenew);
		L.RegVar("FashionDye", get_FashionDye, set_FashionDye);
		L.RegVar("FashionMake", get_FashionMake, set_FashionMake);
		L.RegVar("ReName", get_ReName, set_ReName);
		L.RegVar("TongSign", get_TongSign, set_TongSign);
		L.RegVar("ItemRewardUI", get_ItemRewardUI, set_ItemRewardUI);
		L.RegVar("SkillGuideSuccess", get_SkillGuideSuccess, set_SkillGuideSuccess);
		L.RegVar("QuickCombineTargetUI", get_QuickCombineTargetUI, set_QuickCombineTargetUI);
		L.RegVar("TeamVoiceUI", get_TeamVoiceUI, set_TeamVoiceUI);
		L.RegVar("TongVoiceUI", get_TongVoiceUI, set_TongVoiceUI);
		L.RegVar("TongVoiceAddListUI", get_TongVoiceAddListUI, set_TongVoiceAddListUI);
		L.RegVar("Sworn_KickUI", get_Sworn_KickUI, set_Sworn_KickUI);
		L.RegVar("SwornTitleUI", get_SwornTitleUI, set_SwornTitleUI);
		L.RegVar("QRJQuestionUI", get_QRJQuestionUI, set_QRJQuestionUI);
		L.RegVar("ValentinePrayResultUI", get_ValentinePrayResultUI, set_ValentinePrayResultUI);
		L.RegVar("ValentineInfo", get_ValentineInfo, set_ValentineInfo);
		L.RegVar("MarriedAnswerUI", get_MarriedAnswerUI, set_MarriedAnswerUI);
		L.RegVar("YouJieItemBuy", get_YouJieItemBuy, set_YouJieItemBuy);
		L.RegVar("ActivityReward", get_ActivityReward, set_ActivityReward);
		L.RegVar("RoundReward", get_RoundReward, set_RoundReward);
		L.RegVar("PersonalSpaceMoodUI", get_PersonalSpaceMoodUI, set_PersonalSpaceMoodUI);
		L.RegVar("PersonalSpaceViewPicUI", get_PersonalSpaceViewPicUI, set_PersonalSpaceViewPicUI);
		L.RegVar("PersonalSpacePraiseListUI", get_PersonalSpacePraiseListUI, set_PersonalSpacePraiseListUI);
		L.RegVar("PersonalSpaceAddGiftUI", get_PersonalSpaceAddGiftUI, set_PersonalSpaceAddGiftUI);
		L.RegVar("PersonalSpaceLocationUI", get_PersonalSpaceLocationUI, set_PersonalSpaceLocationUI);
		L.RegVar("PersonalSpaceVoiceUI", get_PersonalSpaceVoiceUI, set_PersonalSpaceVoiceUI);
		L.RegVar("PersonalSpaceSendFlowerUI", get_PersonalSpaceSendFlowerUI, set_PersonalSpaceSendFlowerUI);
		L.RegVar("DisclaimerNoticeUI", get_DisclaimerNoticeUI, set_DisclaimerNoticeUI);
		L.RegVar("PersonalSpaceSkinUI", get_PersonalSpaceSkinUI, set_PersonalSpaceSkinUI);
		L.RegVar("PCPayScanUI", get_PCPayScanUI, set_PCPayScanUI);
		L.RegVar("WishVowOther", get_WishVowOther, set_WishVowOther);
		L.RegVar("WishListMine", get_WishListMine, set_WishListMine);
		L.RegVar("UITongRestaurant", get_UITongRestaurant, set_UITongRestaurant);
		L.RegVar("ChildrensDayPreView", get_ChildrensDayPreView, set_ChildrensDayPreView);
		L.RegVar("TransferNotice", get_TransferNotice, set_TransferNotice);
		L.RegVar("Transferbianxing", get_Transferbianxing, set_Transferbianxing);
		L.RegVar("PartnerInfo", get_PartnerInfo, set_PartnerInfo);
		L.RegVar("PartnerRename", get_PartnerRename, set_PartnerRename);
		L.RegVar("ArenaAwardTips", get_ArenaAwardTips, set_ArenaAwardTips);
		L.RegVar("ArenaRecordTips", get_ArenaRecordTips, set_ArenaRecordTips);
		L.RegVar("UIMountEquipSelect", get_UIMountEquipSelect, set_UIMountEquipSelect);
		L.RegVar("UIMountEquipUp", get_UIMountEquipUp, set_UIMountEquipUp);
		L.RegVar("UIMountEquipChongZhu", get_UIMountEquipChongZhu, set_UIMountEquipChongZhu);
		L.RegVar("UIMountEquipTaoZhuang", get_UIMountEquipTaoZhuang, set_UIMountEquipTaoZhuang);
		L.RegVar("RuneSelectUI", get_RuneSelectUI, set_RuneSelectUI);
		L.RegVar("RuneUpLvUI", get_RuneUpLvUI, set_RuneUpLvUI);
		L.RegVar("ChatSetup", get_ChatSetup, set_ChatSetup);
		L.RegVar("JiuZhouResultLevelUI", get_JiuZhouResultLevelUI, set_JiuZhouResultLevelUI);
		// Like every other RegVar in this list, RestartRoot receives both a getter and a setter,
		// so no field registered here is read-only from Lua. In this binding API, a read-only
		// field is expressed by passing null as the setter.
		L.RegVar("RestartRoot", get_RestartRoot, set_RestartRoot);
		L.RegVar("BackGround", get_BackGround, set_BackGround);
		// This is the last field binding. A new field appended to the list belongs above the
		// EndClass call on the next line, not after it.
		L.RegVar("TopBarUILogic", get_TopBarUILogic, set_TopBarUILogic);
		// Closes the class that BeginClass opened, pairing with that call. Any registration placed
		// after this line no longer attaches to UIInfo.
		L.EndClass();
	}
}
