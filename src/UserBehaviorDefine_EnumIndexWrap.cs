/*
 * Exposes the C# enum UserBehaviorDefine.EnumIndex to Lua through the ToLua binding library.
 * Register builds a Lua enum table in which every member is a read-only field backed by its own
 * getter, and adds two conversion functions, IntToEnum and EnumToInt. Each getter pushes one
 * constant and returns 1, and the conversion functions turn integers into members and back.
 * Register also installs static Push and CheckType hooks so generic ToLua code can move this enum
 * across the boundary. The class holds no state of its own, so Lua always reads the values
 * straight from the compiled C# enum.
 */
using System;
using LuaInterface;

/// <summary>
/// Static binding class whose members are only called by Register or by the Lua runtime. Every
/// member name, its getter and its RegVar line must match the C# enum. Adding an enum member
/// without both leaves it unreadable by name from Lua, though IntToEnum can still produce it.
/// Removing a member from the enum stops this file compiling until its getter and RegVar line are
/// removed too.
/// </summary>
public class UserBehaviorDefine_EnumIndexWrap
{
	/// <summary>
	/// Must run against a LuaState before any Lua script touches this enum table. The calls follow
	/// a fixed bracket: BeginEnum opens the table for the type, each RegVar and RegFunction adds an
	/// entry, and EndEnum closes it. Calling RegVar or RegFunction outside that bracket would
	/// attach entries to whatever table the state has open instead.
	/// </summary>
	public static void Register(LuaState L)
	{
		// typeof gives ToLua the runtime type, so the table it opens is tied to
		// UserBehaviorDefine.EnumIndex. Values pushed by the getters below are then recognised as
		// this enum rather than as plain numbers.
		L.BeginEnum(typeof(UserBehaviorDefine.EnumIndex));
		// Each RegVar pairs a Lua field name with a getter and passes null as the setter, so no
		// setter is registered and Lua gets no C# route to change these values. For example,
		// reading the None field runs get_None, which pushes UserBehaviorDefine.EnumIndex.None.
		// The order of these calls does not change the value any name yields, since each value
		// comes from its getter.
		L.RegVar("None", get_None, null);
		L.RegVar("AppStart", get_AppStart, null);
		L.RegVar("AppFistRun", get_AppFistRun, null);
		L.RegVar("InitGameConfig", get_InitGameConfig, null);
		L.RegVar("RequestServerList", get_RequestServerList, null);
		L.RegVar("CheckAppVersion", get_CheckAppVersion, null);
		L.RegVar("AppVersionIsSame", get_AppVersionIsSame, null);
		L.RegVar("UpdateApp", get_UpdateApp, null);
		L.RegVar("CheckHotUpdateRes", get_CheckHotUpdateRes, null);
		// This block of names sharing the HotUpdate_ prefix is registered exactly like every other
		// member. The prefix is only part of the Lua field name, and the table gets no grouping or
		// nesting from it.
		L.RegVar("HotUpdate_BeginLoadLocalResVersion", get_HotUpdate_BeginLoadLocalResVersion, null);
		L.RegVar("HotUpdate_CopyAppTable2PresistentFolder_True", get_HotUpdate_CopyAppTable2PresistentFolder_True, null);
		L.RegVar("HotUpdate_CopyAppTable2PresistentFolder_False", get_HotUpdate_CopyAppTable2PresistentFolder_False, null);
		L.RegVar("HotUpdate_EndLoadLocalResVersion", get_HotUpdate_EndLoadLocalResVersion, null);
		L.RegVar("HotUpdate_LoadRemoteResVersion", get_HotUpdate_LoadRemoteResVersion, null);
		L.RegVar("HotUpdate_CompareRemoteVersionAndLocalResVersion", get_HotUpdate_CompareRemoteVersionAndLocalResVersion, null);
		L.RegVar("HotUpdate_CompareResFileList", get_HotUpdate_CompareResFileList, null);
		L.RegVar("HotUpdate_AskUserToDowloadRemoteResFile", get_HotUpdate_AskUserToDowloadRemoteResFile, null);
		L.RegVar("HotUpdate_DisSpaceIsLow", get_HotUpdate_DisSpaceIsLow, null);
		L.RegVar("HotUpdate_NotWiFiNetModel", get_HotUpdate_NotWiFiNetModel, null);
		L.RegVar("HotUpdate_UserCancleLoadRemoteFile", get_HotUpdate_UserCancleLoadRemoteFile, null);
		L.RegVar("HotUpdate_UserConfirmDownloadResFile", get_HotUpdate_UserConfirmDownloadResFile, null);
		L.RegVar("HotUpdate_LoadRemoteResFile", get_HotUpdate_LoadRemoteResFile, null);
		L.RegVar("HotUpdate_WriteLocalResVersionAndCopyDownloadedFile", get_HotUpdate_WriteLocalResVersionAndCopyDownloadedFile, null);
		L.RegVar("HotUpdate_Finish", get_HotUpdate_Finish, null);
		L.RegVar("HotUpdate_Failed", get_HotUpdate_Failed, null);
		L.RegVar("HotUpdate_ReTry", get_HotUpdate_ReTry, null);
		// The string given to RegVar is the key Lua scripts index with, so it must match the C#
		// member spelling exactly. A mismatch here would still compile but expose the value under
		// a different Lua name.
		L.RegVar("OpenSdkLoginUI", get_OpenSdkLoginUI, null);
		L.RegVar("GetLoginToken", get_GetLoginToken, null);
		L.RegVar("LoginStart", get_LoginStart, null);
		L.RegVar("ServerVerifyToken", get_ServerVerifyToken, null);
		L.RegVar("LoginSuccess", get_LoginSuccess, null);
		L.RegVar("GetAllRolesSuccess", get_GetAllRolesSuccess, null);
		L.RegVar("ClickCreateRole", get_ClickCreateRole, null);
		L.RegVar("RoleCreateSuccess", get_RoleCreateSuccess, null);
		L.RegVar("EnterSceneStart", get_EnterSceneStart, null);
		L.RegVar("EnterSceneEnd", get_EnterSceneEnd, null);
		L.RegVar("EnterNewbieCopyScene", get_EnterNewbieCopyScene, null);
		L.RegVar("PlayCutSceneWalk", get_PlayCutSceneWalk, null);
		L.RegVar("MainPlayerTalkToCaiHua", get_MainPlayerTalkToCaiHua, null);
		L.RegVar("PlayLookSkyCutScene", get_PlayLookSkyCutScene, null);
		L.RegVar("MainPlayerTriggerDaoJu", get_MainPlayerTriggerDaoJu, null);
		L.RegVar("PlayMainCameraAnimation", get_PlayMainCameraAnimation, null);
		L.RegVar("MainPlayerTalkToSelf", get_MainPlayerTalkToSelf, null);
		L.RegVar("GuideMainPlayerToShiJian", get_GuideMainPlayerToShiJian, null);
		L.RegVar("GenerateFirstWaveMonster", get_GenerateFirstWaveMonster, null);
		L.RegVar("GenerateSecondWaveMosnter", get_GenerateSecondWaveMosnter, null);
		L.RegVar("GenerateThirdWave", get_GenerateThirdWave, null);
		L.RegVar("WaitThirdWaveToDie", get_WaitThirdWaveToDie, null);
		L.RegVar("PlayQiongGongCutScene", get_PlayQiongGongCutScene, null);
		L.RegVar("MainPlayerFightWithBoss", get_MainPlayerFightWithBoss, null);
		L.RegVar("PlayZhouMoChuChangeCutScene", get_PlayZhouMoChuChangeCutScene, null);
		L.RegVar("MainPlayerTalkToSelfFindZhouMo", get_MainPlayerTalkToSelfFindZhouMo, null);
		L.RegVar("PlayCutScene_FightWithZhouMo", get_PlayCutScene_FightWithZhouMo, null);
		L.RegVar("EndNewBieCopyScene", get_EndNewBieCopyScene, null);
		L.RegVar("PlayWadangCutScene", get_PlayWadangCutScene, null);
		L.RegVar("SkipWadangCutScene", get_SkipWadangCutScene, null);
		L.RegVar("FinishWadangCutScene", get_FinishWadangCutScene, null);
		L.RegVar("AcceptTask_WadangXiaozhen", get_AcceptTask_WadangXiaozhen, null);
		L.RegVar("FinishTask_WadangXiaozhen", get_FinishTask_WadangXiaozhen, null);
		L.RegVar("AcceptTask_HuzhenWushi", get_AcceptTask_HuzhenWushi, null);
		L.RegVar("FinishTask_HuzhenWushi", get_FinishTask_HuzhenWushi, null);
		L.RegVar("SmallGame_TurnRound_Start", get_SmallGame_TurnRound_Start, null);
		L.RegVar("SmallGame_TurnRound_Stop", get_SmallGame_TurnRound_Stop, null);
		L.RegVar("SmallGame_TurnRound_FINISH", get_SmallGame_TurnRound_FINISH, null);
		L.RegVar("AcceptTask_ShenmiHeiyi", get_AcceptTask_ShenmiHeiyi, null);
		L.RegVar("FinishTask_ShenmiHeiyi", get_FinishTask_ShenmiHeiyi, null);
		L.RegVar("ShenWuGUIDE_1", get_ShenWuGUIDE_1, null);
		L.RegVar("ShenWuGUIDE_2", get_ShenWuGUIDE_2, null);
		L.RegVar("ShenWuGUIDE_3", get_ShenWuGUIDE_3, null);
		L.RegVar("ShenWuGUIDE_4", get_ShenWuGUIDE_4, null);
		L.RegVar("AcceptTask_YishiErtong", get_AcceptTask_YishiErtong, null);
		L.RegVar("EnterZhuyaoYingdi", get_EnterZhuyaoYingdi, null);
		L.RegVar("Shanbi_Guild1", get_Shanbi_Guild1, null);
		L.RegVar("OutZhuyaoYingdi", get_OutZhuyaoYingdi, null);
		L.RegVar("FinishTask_YishiErtong", get_FinishTask_YishiErtong, null);
		L.RegVar("SmallGame_Bridge_Start", get_SmallGame_Bridge_Start, null);
		L.RegVar("SmallGame_Bridge_Stop", get_SmallGame_Bridge_Stop, null);
		L.RegVar("SmallGame_Bridge_Retry", get_SmallGame_Bridge_Retry, null);
		L.RegVar("SmallGame_Bridge_FINISH", get_SmallGame_Bridge_FINISH, null);
		L.RegVar("MountGuide_1", get_MountGuide_1, null);
		L.RegVar("MountGuide_2", get_MountGuide_2, null);
		L.RegVar("EnterJuejiScene", get_EnterJuejiScene, null);
		L.RegVar("BishaGuide_1", get_BishaGuide_1, null);
		L.RegVar("OutJuejiScene", get_OutJuejiScene, null);
		L.RegVar("RongLuGUIDE_1", get_RongLuGUIDE_1, null);
		L.RegVar("RongLuGUIDE_2", get_RongLuGUIDE_2, null);
		L.RegVar("SkillGUIDE_1", get_SkillGUIDE_1, null);
		L.RegVar("SkillGUIDE_2", get_SkillGUIDE_2, null);
		L.RegVar("JiudingGUIDE_1", get_JiudingGUIDE_1, null);
		L.RegVar("JiudingGUIDE_2", get_JiudingGUIDE_2, null);
		L.RegVar("JiudingGUIDE_3", get_JiudingGUIDE_3, null);
		L.RegVar("PlayMusic_Start", get_PlayMusic_Start, null);
		L.RegVar("PlayMusic_Stop", get_PlayMusic_Stop, null);
		L.RegVar("PlayMusic_Finish", get_PlayMusic_Finish, null);
		L.RegVar("AchievementGuide_1", get_AchievementGuide_1, null);
		L.RegVar("AchievementGuide_2", get_AchievementGuide_2, null);
		L.RegVar("AchievementGuide_3", get_AchievementGuide_3, null);
		L.RegVar("SmallGame_Find_Different_Start", get_SmallGame_Find_Different_Start, null);
		L.RegVar("SmallGame_Find_Different_Stop", get_SmallGame_Find_Different_Stop, null);
		L.RegVar("SmallGame_Find_Different_FINISH", get_SmallGame_Find_Different_FINISH, null);
		L.RegVar("BaoShiGuide_1", get_BaoShiGuide_1, null);
		L.RegVar("BaoShiGuide_2", get_BaoShiGuide_2, null);
		L.RegVar("BroadCast_Info_Get_Start", get_BroadCast_Info_Get_Start, null);
		L.RegVar("BroadCast_Info_Get_Success", get_BroadCast_Info_Get_Success, null);
		L.RegVar("Play_CG_Start", get_Play_CG_Start, null);
		L.RegVar("Play_CG_End", get_Play_CG_End, null);
		L.RegVar("BroadCast_Btn_Click", get_BroadCast_Btn_Click, null);
		// Conversion helpers registered as functions in the same enum table. Lua therefore reaches
		// them by the same path as the member fields.
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		// Closes the table opened by BeginEnum. Any RegVar or RegFunction for this enum placed
		// after this point would no longer land in its table.
		L.EndEnum();
		// Installs a static type-check hook for this enum type, so generic ToLua checks can call
		// CheckType. Because it is a static field, the assignment is process-wide rather than per
		// LuaState, and running Register on a second state just reassigns the same method.
		TypeTraits<UserBehaviorDefine.EnumIndex>.Check = CheckType;
		// Installs the static push hook for this enum type, so generic code that pushes a
		// UserBehaviorDefine.EnumIndex goes through Push below. Like the check hook, it is shared
		// by every LuaState in the process.
		StackTraits<UserBehaviorDefine.EnumIndex>.Push = Push;
	}

	/// <summary>
	/// Push hook installed by Register. It hands the value to ToLua's general push routine, so a
	/// value pushed through generic code reaches Lua in the same form as one pushed by the getters.
	/// </summary>
	static void Push(IntPtr L, UserBehaviorDefine.EnumIndex arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Check hook installed by Register. It asks TypeChecker whether the Lua value at stack index
	/// pos is acceptable as this enum, and returns the answer without changing the stack.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UserBehaviorDefine.EnumIndex), L, pos);
	}

	/// <summary>
	/// MonoPInvokeCallbackAttribute marks each static method here as callable from native Lua code
	/// through the LuaCSFunction delegate type, which ahead-of-time compiled builds need for
	/// reverse calls. Each getter pushes one enum value and returns 1, the Lua C-function
	/// convention for "one result is on the stack".
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.None);
		return 1;
	}

	/// <summary>
	/// Reads no arguments and ignores anything else already on the Lua stack. For example, reading
	/// the AppStart field pushes that constant and the return of 1 tells Lua to take only that top
	/// value as the result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AppStart(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.AppStart);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AppFistRun(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.AppFistRun);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InitGameConfig(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.InitGameConfig);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RequestServerList(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.RequestServerList);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CheckAppVersion(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.CheckAppVersion);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AppVersionIsSame(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.AppVersionIsSame);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UpdateApp(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.UpdateApp);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CheckHotUpdateRes(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.CheckHotUpdateRes);
		return 1;
	}

	/// <summary>
	/// Nothing is cached between calls because the class has no fields, so each read of this field
	/// pushes the value again from the compiled constant.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HotUpdate_BeginLoadLocalResVersion(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.HotUpdate_BeginLoadLocalResVersion);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HotUpdate_CopyAppTable2PresistentFolder_True(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.HotUpdate_CopyAppTable2PresistentFolder_True);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HotUpdate_CopyAppTable2PresistentFolder_False(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.HotUpdate_CopyAppTable2PresistentFolder_False);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HotUpdate_EndLoadLocalResVersion(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.HotUpdate_EndLoadLocalResVersion);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HotUpdate_LoadRemoteResVersion(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.HotUpdate_LoadRemoteResVersion);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HotUpdate_CompareRemoteVersionAndLocalResVersion(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.HotUpdate_CompareRemoteVersionAndLocalResVersion);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HotUpdate_CompareResFileList(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.HotUpdate_CompareResFileList);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HotUpdate_AskUserToDowloadRemoteResFile(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.HotUpdate_AskUserToDowloadRemoteResFile);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HotUpdate_DisSpaceIsLow(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.HotUpdate_DisSpaceIsLow);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HotUpdate_NotWiFiNetModel(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.HotUpdate_NotWiFiNetModel);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HotUpdate_UserCancleLoadRemoteFile(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.HotUpdate_UserCancleLoadRemoteFile);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HotUpdate_UserConfirmDownloadResFile(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.HotUpdate_UserConfirmDownloadResFile);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HotUpdate_LoadRemoteResFile(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.HotUpdate_LoadRemoteResFile);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HotUpdate_WriteLocalResVersionAndCopyDownloadedFile(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.HotUpdate_WriteLocalResVersionAndCopyDownloadedFile);
		return 1;
	}

	/// <summary>
	/// Lua code that compares a value it holds against this field compares against whatever ToLua
	/// pushed here. Both sides should therefore come from these getters, from IntToEnum, or from C#
	/// pushes of the same enum type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HotUpdate_Finish(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.HotUpdate_Finish);
		return 1;
	}

	/// <summary>
	/// Same single-value pattern as the other getters. If the C# enum gives this member a different
	/// underlying number, Lua picks up the new number with no change to this file, because the
	/// value is read from the enum at run time.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HotUpdate_Failed(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.HotUpdate_Failed);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HotUpdate_ReTry(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.HotUpdate_ReTry);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OpenSdkLoginUI(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.OpenSdkLoginUI);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetLoginToken(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.GetLoginToken);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LoginStart(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.LoginStart);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ServerVerifyToken(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.ServerVerifyToken);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LoginSuccess(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.LoginSuccess);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetAllRolesSuccess(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.GetAllRolesSuccess);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ClickCreateRole(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.ClickCreateRole);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RoleCreateSuccess(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.RoleCreateSuccess);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EnterSceneStart(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.EnterSceneStart);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EnterSceneEnd(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.EnterSceneEnd);
		return 1;
	}

	/// <summary>
	/// The getter's result count must stay at 1, matching the single ToLua.Push above it. Returning
	/// a different count would make Lua take more or fewer stack values than were pushed for this
	/// field read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EnterNewbieCopyScene(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.EnterNewbieCopyScene);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayCutSceneWalk(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.PlayCutSceneWalk);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MainPlayerTalkToCaiHua(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.MainPlayerTalkToCaiHua);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayLookSkyCutScene(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.PlayLookSkyCutScene);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MainPlayerTriggerDaoJu(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.MainPlayerTriggerDaoJu);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayMainCameraAnimation(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.PlayMainCameraAnimation);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MainPlayerTalkToSelf(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.MainPlayerTalkToSelf);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GuideMainPlayerToShiJian(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.GuideMainPlayerToShiJian);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GenerateFirstWaveMonster(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.GenerateFirstWaveMonster);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GenerateSecondWaveMosnter(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.GenerateSecondWaveMosnter);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GenerateThirdWave(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.GenerateThirdWave);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WaitThirdWaveToDie(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.WaitThirdWaveToDie);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayQiongGongCutScene(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.PlayQiongGongCutScene);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MainPlayerFightWithBoss(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.MainPlayerFightWithBoss);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayZhouMoChuChangeCutScene(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.PlayZhouMoChuChangeCutScene);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MainPlayerTalkToSelfFindZhouMo(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.MainPlayerTalkToSelfFindZhouMo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayCutScene_FightWithZhouMo(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.PlayCutScene_FightWithZhouMo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EndNewBieCopyScene(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.EndNewBieCopyScene);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayWadangCutScene(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.PlayWadangCutScene);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkipWadangCutScene(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.SkipWadangCutScene);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FinishWadangCutScene(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.FinishWadangCutScene);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AcceptTask_WadangXiaozhen(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.AcceptTask_WadangXiaozhen);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FinishTask_WadangXiaozhen(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.FinishTask_WadangXiaozhen);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AcceptTask_HuzhenWushi(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.AcceptTask_HuzhenWushi);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FinishTask_HuzhenWushi(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.FinishTask_HuzhenWushi);
		return 1;
	}

	/// <summary>
	/// Field reads from Lua go through this method every time, so the cost of a lookup is one
	/// native-to-managed call plus one push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SmallGame_TurnRound_Start(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.SmallGame_TurnRound_Start);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SmallGame_TurnRound_Stop(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.SmallGame_TurnRound_Stop);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SmallGame_TurnRound_FINISH(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.SmallGame_TurnRound_FINISH);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AcceptTask_ShenmiHeiyi(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.AcceptTask_ShenmiHeiyi);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FinishTask_ShenmiHeiyi(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.FinishTask_ShenmiHeiyi);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShenWuGUIDE_1(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.ShenWuGUIDE_1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShenWuGUIDE_2(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.ShenWuGUIDE_2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShenWuGUIDE_3(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.ShenWuGUIDE_3);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShenWuGUIDE_4(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.ShenWuGUIDE_4);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AcceptTask_YishiErtong(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.AcceptTask_YishiErtong);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EnterZhuyaoYingdi(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.EnterZhuyaoYingdi);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Shanbi_Guild1(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.Shanbi_Guild1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OutZhuyaoYingdi(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.OutZhuyaoYingdi);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FinishTask_YishiErtong(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.FinishTask_YishiErtong);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SmallGame_Bridge_Start(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.SmallGame_Bridge_Start);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SmallGame_Bridge_Stop(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.SmallGame_Bridge_Stop);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SmallGame_Bridge_Retry(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.SmallGame_Bridge_Retry);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SmallGame_Bridge_FINISH(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.SmallGame_Bridge_FINISH);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MountGuide_1(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.MountGuide_1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MountGuide_2(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.MountGuide_2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EnterJuejiScene(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.EnterJuejiScene);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BishaGuide_1(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.BishaGuide_1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OutJuejiScene(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.OutJuejiScene);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RongLuGUIDE_1(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.RongLuGUIDE_1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RongLuGUIDE_2(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.RongLuGUIDE_2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillGUIDE_1(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.SkillGUIDE_1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillGUIDE_2(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.SkillGUIDE_2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JiudingGUIDE_1(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.JiudingGUIDE_1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JiudingGUIDE_2(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.JiudingGUIDE_2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JiudingGUIDE_3(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.JiudingGUIDE_3);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayMusic_Start(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.PlayMusic_Start);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayMusic_Stop(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.PlayMusic_Stop);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayMusic_Finish(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.PlayMusic_Finish);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AchievementGuide_1(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.AchievementGuide_1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AchievementGuide_2(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.AchievementGuide_2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AchievementGuide_3(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.AchievementGuide_3);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SmallGame_Find_Different_Start(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.SmallGame_Find_Different_Start);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SmallGame_Find_Different_Stop(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.SmallGame_Find_Different_Stop);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SmallGame_Find_Different_FINISH(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.SmallGame_Find_Different_FINISH);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BaoShiGuide_1(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.BaoShiGuide_1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BaoShiGuide_2(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.BaoShiGuide_2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BroadCast_Info_Get_Start(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.BroadCast_Info_Get_Start);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BroadCast_Info_Get_Success(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.BroadCast_Info_Get_Success);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Play_CG_Start(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.Play_CG_Start);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Play_CG_End(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.Play_CG_End);
		return 1;
	}

	/// <summary>
	/// Last member getter, pushing the final value registered in Register before the two conversion
	/// functions.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BroadCast_Btn_Click(IntPtr L)
	{
		ToLua.Push(L, UserBehaviorDefine.EnumIndex.BroadCast_Btn_Click);
		return 1;
	}

	/// <summary>
	/// Converts a Lua number at stack index 1 into an enum value and pushes it as this enum type.
	/// For example, an argument of 2.9 becomes the integer 2 and then the member whose underlying
	/// value is 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber returns a double, and the int cast truncates toward zero, so 2.9 gives 2
		// and -1.5 gives -1. Under the Lua C API, a value that cannot be converted to a number
		// reads as 0. A double outside the int range has no defined result under this unchecked
		// cast.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// C# casts from int to an enum do not check membership, so an integer that names no member
		// still yields an enum value carrying that number, and it is pushed like any other.
		UserBehaviorDefine.EnumIndex o = (UserBehaviorDefine.EnumIndex)arg0;
		// Pushing through ToLua.Push gives Lua a value of this enum type rather than a plain
		// number. That value can then be passed to C# methods expecting
		// UserBehaviorDefine.EnumIndex, or handed back to EnumToInt.
		ToLua.Push(L, o);
		// One result is pushed, so this function always returns exactly one value to Lua.
		return 1;
	}

	/// <summary>
	/// Inverse of IntToEnum: takes an enum value at stack index 1 and pushes its underlying
	/// integer. For example, the value read from the None field comes back as None's underlying
	/// number. Round-tripping through IntToEnum and then EnumToInt returns the same integer for any
	/// in-range whole number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnumToInt(IntPtr L)
	{
		// ToLua.CheckObject validates argument 1 against the enum type before the cast unboxes it.
		// A plain Lua number is therefore not the intended input here, and IntToEnum is the route
		// from numbers to enum values.
		UserBehaviorDefine.EnumIndex arg0 = (UserBehaviorDefine.EnumIndex)ToLua.CheckObject(L, 1, typeof(UserBehaviorDefine.EnumIndex));
		// The cast reads the enum's underlying integer directly, so the result matches the number
		// the C# enum assigns to that member.
		int o = (int)arg0;
		// The integer goes back to Lua as a plain number. It can be stored or compared
		// numerically, and turned back into an enum value with IntToEnum.
		ToLua.Push(L, o);
		return 1;
	}
}
