/*
 * Numbers the tracked steps of a player's progress: app start, hot updating, login, scene entry,
 * the newbie copy scene, tasks, guides and small games, and finally broadcast and CG playback.
 * Each member has an explicit value, and the values run without gaps from 0 to 106 in listing
 * order.
 */
using UnityEngine;

public class UserBehaviorDefine
{
    public enum EnumIndex
    {
        /// <summary>
        /// Zero is the default value of the enum, so an unset field reads as None.
        /// </summary>
        None = 0,
        AppStart = 1,
        AppFistRun = 2,
        InitGameConfig = 3,
        RequestServerList = 4,
        CheckAppVersion = 5,
        AppVersionIsSame = 6,
        UpdateApp = 7,
        CheckHotUpdateRes = 8,
        /// <summary>
        /// Members 9 to 25 split the hot update into sub-steps, from loading the local resource
        /// version to finishing, failing or retrying.
        /// </summary>
        HotUpdate_BeginLoadLocalResVersion = 9,
        /// <summary>
        /// The True and False members record the two outcomes of the same copy step as separate
        /// values.
        /// </summary>
        HotUpdate_CopyAppTable2PresistentFolder_True = 10,
        HotUpdate_CopyAppTable2PresistentFolder_False = 11,
        HotUpdate_EndLoadLocalResVersion = 12,
        HotUpdate_LoadRemoteResVersion = 13,
        HotUpdate_CompareRemoteVersionAndLocalResVersion = 14,
        HotUpdate_CompareResFileList = 15,
        HotUpdate_AskUserToDowloadRemoteResFile = 16,
        HotUpdate_DisSpaceIsLow = 17,
        HotUpdate_NotWiFiNetModel = 18,
        HotUpdate_UserCancleLoadRemoteFile = 19,
        HotUpdate_UserConfirmDownloadResFile = 20,
        HotUpdate_LoadRemoteResFile = 21,
        HotUpdate_WriteLocalResVersionAndCopyDownloadedFile = 22,
        HotUpdate_Finish = 23,
        HotUpdate_Failed = 24,
        HotUpdate_ReTry = 25,
        /// <summary>
        /// Members 26 to 33 cover SDK login, token verification and role creation.
        /// </summary>
        OpenSdkLoginUI = 26,
        GetLoginToken = 27,
        LoginStart = 28,
        ServerVerifyToken = 29,
        LoginSuccess = 30,
        GetAllRolesSuccess = 31,
        ClickCreateRole = 32,
        RoleCreateSuccess = 33,
        EnterSceneStart = 34,
        EnterSceneEnd = 35,
        /// <summary>
        /// Members 36 to 53 are steps inside the newbie copy scene, between entering and ending it.
        /// </summary>
        EnterNewbieCopyScene = 36,
        PlayCutSceneWalk = 37,
        MainPlayerTalkToCaiHua = 38,
        PlayLookSkyCutScene = 39,
        MainPlayerTriggerDaoJu = 40,
        PlayMainCameraAnimation = 41,
        MainPlayerTalkToSelf = 42,
        GuideMainPlayerToShiJian = 43,
        GenerateFirstWaveMonster = 44,
        GenerateSecondWaveMosnter = 45,
        GenerateThirdWave = 46,
        WaitThirdWaveToDie = 47,
        PlayQiongGongCutScene = 48,
        MainPlayerFightWithBoss = 49,
        PlayZhouMoChuChangeCutScene = 50,
        MainPlayerTalkToSelfFindZhouMo = 51,
        PlayCutScene_FightWithZhouMo = 52,
        EndNewBieCopyScene = 53,
        PlayWadangCutScene = 54,
        SkipWadangCutScene = 55,
        FinishWadangCutScene = 56,
        /// <summary>
        /// Task steps come as Accept and Finish pairs, and each Finish follows its Accept.
        /// </summary>
        AcceptTask_WadangXiaozhen = 57,
        FinishTask_WadangXiaozhen = 58,
        AcceptTask_HuzhenWushi = 59,
        FinishTask_HuzhenWushi = 60,
        /// <summary>
        /// Small games use Start, Stop and FINISH members. The Bridge game at 75 adds a Retry value
        /// before its FINISH.
        /// </summary>
        SmallGame_TurnRound_Start = 61,
        SmallGame_TurnRound_Stop = 62,
        SmallGame_TurnRound_FINISH = 63,
        AcceptTask_ShenmiHeiyi = 64,
        FinishTask_ShenmiHeiyi = 65,
        ShenWuGUIDE_1 = 66,
        ShenWuGUIDE_2 = 67,
        ShenWuGUIDE_3 = 68,
        ShenWuGUIDE_4 = 69,
        AcceptTask_YishiErtong = 70,
        EnterZhuyaoYingdi = 71,
        Shanbi_Guild1 = 72,
        OutZhuyaoYingdi = 73,
        FinishTask_YishiErtong = 74,
        SmallGame_Bridge_Start = 75,
        SmallGame_Bridge_Stop = 76,
        SmallGame_Bridge_Retry = 77,
        SmallGame_Bridge_FINISH = 78,
        MountGuide_1 = 79,
        MountGuide_2 = 80,
        EnterJuejiScene = 81,
        BishaGuide_1 = 82,
        OutJuejiScene = 83,
        RongLuGUIDE_1 = 84,
        RongLuGUIDE_2 = 85,
        SkillGUIDE_1 = 86,
        SkillGUIDE_2 = 87,
        JiudingGUIDE_1 = 88,
        JiudingGUIDE_2 = 89,
        JiudingGUIDE_3 = 90,
        PlayMusic_Start = 91,
        PlayMusic_Stop = 92,
        PlayMusic_Finish = 93,
        AchievementGuide_1 = 94,
        AchievementGuide_2 = 95,
        AchievementGuide_3 = 96,
        SmallGame_Find_Different_Start = 97,
        SmallGame_Find_Different_Stop = 98,
        SmallGame_Find_Different_FINISH = 99,
        BaoShiGuide_1 = 100,
        BaoShiGuide_2 = 101,
        BroadCast_Info_Get_Start = 102,
        BroadCast_Info_Get_Success = 103,
        Play_CG_Start = 104,
        Play_CG_End = 105,
        /// <summary>
        /// The last member holds 106, so a new member numbered 107 keeps every existing value
        /// unchanged.
        /// </summary>
        BroadCast_Btn_Click = 106,
    };

}
