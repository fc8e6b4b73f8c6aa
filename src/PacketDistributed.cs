/*
 * Builds, sends and parses pooled protocol-buffer packets. CreatePacket maps a MessageID to the
 * matching pool kept as a static on GameManager, takes an instance from it and stamps the ID on
 * it. The caller fills the fields, then SendPacket or SendPacketToSRS hands the packet to
 * ClientNetMng and by default returns it to its pool through ResetAndRecycle. For incoming bytes,
 * ParseFrom wraps the buffer in a CodedInputStream and lets the subclass's MergeFrom fill this
 * instance. Generated classes such as GC_Set_Def release themselves in ResetAndRecycle to the same
 * pool CreatePacket took them from, so one object can carry many messages in turn.
 */
using UnityEngine;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

/// <summary>
/// Abstract base for the pooled packets. Subclasses hold the message fields and implement encoding,
/// decoding and recycling; the base holds the message ID and the send and parse steps that call
/// those members in a fixed order.
/// </summary>
abstract public class PacketDistributed
{
    /// <summary>
    /// Set by CreatePacket right after Acquire and read through GetPacketID. The subclasses'
    /// ResetAndRecycle does not clear it, so a pooled instance keeps its old ID until the next
    /// CreatePacket overwrites it. An instance made without CreatePacket keeps the enum's default
    /// value.
    /// </summary>
    protected MessageID packetID;
    /// <summary>
    /// Returns the encoded byte count of the fields that are marked present. Subclasses cache the
    /// result in memoizedSerializedSize, so the value is the one computed at the first call after
    /// the last reset.
    /// </summary>
    abstract public int SerializedSize();
    /// <summary>
    /// Writes each field whose has-flag is set as a tag followed by its value, in ascending
    /// field-number order. Fields that were never set are left out of the output rather than
    /// written as zero.
    /// </summary>
    abstract public void WriteTo(Google.ProtocolBuffers.CodedOutputStream data);
    /// <summary>
    /// Reads tags from input into _Inst until a zero tag marks the end of the data, then returns
    /// _Inst. ParseFrom passes this as _Inst, and subclasses cast it to their own type, so passing
    /// an instance of a different packet class throws InvalidCastException.
    /// </summary>
    abstract public PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _Inst);
    /// <summary>
    /// Reports whether every field the message treats as required has been set. The required set
    /// differs per subclass: GC_Set_Def needs all three of its fields, while CG_CHAT needs only
    /// chat type and chat info.
    /// </summary>
    abstract public bool IsInitialized();
    /// <summary>
    /// Clears the has-flags, empties repeated lists, drops the cached size and releases the
    /// instance to its GameManager pool. After this call Acquire may hand the same object to other
    /// code, so no reference to it should be kept or used.
    /// </summary>
    abstract public void ResetAndRecycle();

    /// <summary>
    /// Maps packetID to its pool, acquires an instance and tags it with packetID. Each case has the
    /// same shape: one MessageID names one GameManager pool whose Acquire yields the concrete
    /// subclass. There is no default branch, so the result is null for any ID without a case.
    /// Example: PACKET_CG_SET_DEF returns a CG_Set_Def taken from CG_Set_DefPool, with packetID set
    /// to PACKET_CG_SET_DEF.
    /// </summary>
    public static PacketDistributed CreatePacket(MessageID packetID)
    {
        // Stays null when no case matches, and that null is what the caller receives for an
        // unmapped ID.
        PacketDistributed packetInst = null;
        // C# rejects duplicate case labels, so no MessageID can resolve to two pools. A new packet
        // type needs a case here as well as its pool on GameManager; without the case,
        // CreatePacket returns null for that ID.
        switch (packetID)
        {
            // IDs with the CG prefix come first, and the GC prefix starts at
            // PACKET_GC_ACHIEVEMENTINFO. The switch treats both groups the same way, so an
            // incoming GC packet is obtained here exactly as an outgoing CG one is.
            case MessageID.PACKET_CG_ACCEPTALL_APPLY_SORTLIST: packetInst = GameManager.CG_AcceptALL_Apply_SortListPool.Acquire(); break;
            case MessageID.PACKET_CG_APPRAISETEACHER: packetInst = GameManager.CG_AppraiseTeacherPool.Acquire(); break;
            // PACKET_CG_ARENA and PACKET_GC_ARENA further down are separate IDs with separate
            // pools and classes. Each direction of a feature needs its own case, and taking one
            // does not make the other available.
            case MessageID.PACKET_CG_ARENA: packetInst = GameManager.CG_ArenaPool.Acquire(); break;
            case MessageID.PACKET_CG_ASKALLACHIEVEMENTINFO: packetInst = GameManager.CG_AskallAchievementInfoPool.Acquire(); break;
            case MessageID.PACKET_CG_ASKALLHEADTITLE: packetInst = GameManager.CG_AskAllHeadTitlePool.Acquire(); break;
            case MessageID.PACKET_CG_ASKFORMOJINPOS: packetInst = GameManager.CG_AskForMoJinPosPool.Acquire(); break;
            case MessageID.PACKET_CG_ASKFORMOJINRESULT: packetInst = GameManager.CG_AskForMoJinResultPool.Acquire(); break;
            case MessageID.PACKET_CG_ASKFORTREASUREMAPPLUSPOS: packetInst = GameManager.CG_AskForTreasureMapPlusPosPool.Acquire(); break;
            case MessageID.PACKET_CG_ASKFORTREASUREMAPPOS: packetInst = GameManager.CG_AskForTreasureMapPosPool.Acquire(); break;
            case MessageID.PACKET_CG_ASKFORTREASUREMAPRESULT: packetInst = GameManager.CG_AskForTreasureMapResultPool.Acquire(); break;
            case MessageID.PACKET_CG_ASKTITLE: packetInst = GameManager.CG_AskTitlePool.Acquire(); break;
            case MessageID.PACKET_CG_ASK_OTHER_PLAYER_DATA: packetInst = GameManager.CG_ASK_OTHER_PLAYER_DATAPool.Acquire(); break;
            case MessageID.PACKET_CG_AUCTION_COMMONREQUEST: packetInst = GameManager.CG_Auction_CommonRequestPool.Acquire(); break;
            case MessageID.PACKET_CG_AUCTION_REQGOODS: packetInst = GameManager.CG_Auction_ReqGoodsPool.Acquire(); break;
            case MessageID.PACKET_CG_AUCTION_REQMYSELLLIST: packetInst = GameManager.CG_Auction_ReqMySellListPool.Acquire(); break;
            case MessageID.PACKET_CG_AUCTION_REQOTHERSELLLIST: packetInst = GameManager.CG_Auction_ReqOtherSellListPool.Acquire(); break;
            case MessageID.PACKET_CG_AUCTION_REQPAGE: packetInst = GameManager.CG_Auction_ReqPagePool.Acquire(); break;
            case MessageID.PACKET_CG_BUYPUSHGIFT: packetInst = GameManager.CG_BuyPushGiftPool.Acquire(); break;
            case MessageID.PACKET_CG_CARD_OPERATION: packetInst = GameManager.CG_Card_OperationPool.Acquire(); break;
            case MessageID.PACKET_CG_CHANGEJIEYITITLE: packetInst = GameManager.CG_ChangeJieYiTitlePool.Acquire(); break;
            case MessageID.PACKET_CG_CHANGESCENE: packetInst = GameManager.CG_ChangeScenePool.Acquire(); break;
            case MessageID.PACKET_CG_CHANGETITLE: packetInst = GameManager.CG_ChangeTitlePool.Acquire(); break;
            case MessageID.PACKET_CG_CHANGE_ROTATION: packetInst = GameManager.CG_Change_RotationPool.Acquire(); break;
            case MessageID.PACKET_CG_CHANGE_TARGET: packetInst = GameManager.CG_Change_TargetPool.Acquire(); break;
            case MessageID.PACKET_CG_CHAN_ASKPLAYERDATA: packetInst = GameManager.CG_Chan_AskPlayerDataPool.Acquire(); break;
            case MessageID.PACKET_CG_CHAR_REVIVE_REQ: packetInst = GameManager.CG_Char_Revive_ReqPool.Acquire(); break;
            // CG_CHAT's ResetAndRecycle releases into this same CG_CHATPool after clearing its
            // has-flags and its intData and strData lists. An instance that returned that way
            // therefore starts with empty lists and no fields marked present.
            case MessageID.PACKET_CG_CHAT: packetInst = GameManager.CG_CHATPool.Acquire(); break;
            case MessageID.PACKET_CG_CHATROOM: packetInst = GameManager.CG_ChatRoomPool.Acquire(); break;
            case MessageID.PACKET_CG_CHECKSENDFLOWER_STATE: packetInst = GameManager.CG_checksendflower_statePool.Acquire(); break;
            case MessageID.PACKET_CG_CHECK_FRIENDISONLINE: packetInst = GameManager.CG_Check_FriendIsOnlinePool.Acquire(); break;
            case MessageID.PACKET_CG_CHGAUTOFIGHTITEMUSESTATEMESSAGE: packetInst = GameManager.CG_ChgAutoFightItemUseStateMessagePool.Acquire(); break;
            case MessageID.PACKET_CG_CHOOSETONGBOSS: packetInst = GameManager.CG_ChooseTongBossPool.Acquire(); break;
            case MessageID.PACKET_CG_CLIENTCOPYSCENE: packetInst = GameManager.CG_ClientCopyScenePool.Acquire(); break;
            case MessageID.PACKET_CG_CLIENT_OBJ_MOVE: packetInst = GameManager.CG_Client_Obj_MovePool.Acquire(); break;
            case MessageID.PACKET_CG_COPYSCENEMESSAGE: packetInst = GameManager.CG_CopySceneMessagePool.Acquire(); break;
            case MessageID.PACKET_CG_COPYSCENE_ASKCOPYSCENEINFO: packetInst = GameManager.CG_CopyScene_askCopysceneInfoPool.Acquire(); break;
            case MessageID.PACKET_CG_COPYSCENE_CHOUJIANG: packetInst = GameManager.CG_CopyScene_ChoujiangPool.Acquire(); break;
            case MessageID.PACKET_CG_COPYSCENE_CSLANGWANG_ENTER: packetInst = GameManager.CG_CopyScene_CSLangWang_EnterPool.Acquire(); break;
            case MessageID.PACKET_CG_COPYSCENE_ENTERSCENE: packetInst = GameManager.CG_CopyScene_EnterScenePool.Acquire(); break;
            case MessageID.PACKET_CG_CUTSCENESKIPORFINISH: packetInst = GameManager.CG_CutSceneSkipOrFinishPool.Acquire(); break;
            case MessageID.PACKET_CG_DIALOGSKIPORFINISH: packetInst = GameManager.CG_DialogSkipOrFinishPool.Acquire(); break;
            case MessageID.PACKET_CG_DSYWCHALLENGE: packetInst = GameManager.CG_DSYWChallengePool.Acquire(); break;
            case MessageID.PACKET_CG_DSYWSWEEPING: packetInst = GameManager.CG_DSYWSweepingPool.Acquire(); break;
            case MessageID.PACKET_CG_DUEL: packetInst = GameManager.CG_DuelPool.Acquire(); break;
            case MessageID.PACKET_CG_EXAMINE_ANSWER: packetInst = GameManager.CG_examine_AnswerPool.Acquire(); break;
            case MessageID.PACKET_CG_EXAMINE_ASKNEXT_QUESTION: packetInst = GameManager.CG_examine_asknext_questionPool.Acquire(); break;
            case MessageID.PACKET_CG_EXAMINE_OPENUI: packetInst = GameManager.CG_examine_OpenUIPool.Acquire(); break;
            case MessageID.PACKET_CG_EXTENDITEMSLOT: packetInst = GameManager.CG_ExtendItemSlotPool.Acquire(); break;
            case MessageID.PACKET_CG_FASHION_OPERATE: packetInst = GameManager.CG_Fashion_OperatePool.Acquire(); break;
            case MessageID.PACKET_CG_FASTFRIENDREQUESTACTION: packetInst = GameManager.CG_FastFriendRequestActionPool.Acquire(); break;
            case MessageID.PACKET_CG_FOOLSACTIVITY: packetInst = GameManager.CG_FoolsActivityPool.Acquire(); break;
            case MessageID.PACKET_CG_FREEZEAUTOFIGHTPOINTMESSAGE: packetInst = GameManager.CG_FreezeAutoFightPointMessagePool.Acquire(); break;
            case MessageID.PACKET_CG_GETACTIVEBONUS: packetInst = GameManager.CG_GetActiveBonusPool.Acquire(); break;
            case MessageID.PACKET_CG_GETAUTOFIGHTPOINTMESSAGE: packetInst = GameManager.CG_GetAutoFightPointMessagePool.Acquire(); break;
            case MessageID.PACKET_CG_GETINVITIONAWARD: packetInst = GameManager.CG_GetInvitionAwardPool.Acquire(); break;
            case MessageID.PACKET_CG_GETMATCHBATTLEINFOMESSAGE: packetInst = GameManager.CG_GetMatchBattleInfoMessagePool.Acquire(); break;
            case MessageID.PACKET_CG_GETOFFLINEEXP: packetInst = GameManager.CG_GetOffLineExpPool.Acquire(); break;
            case MessageID.PACKET_CG_GETOPENSERVERINFO: packetInst = GameManager.CG_GetOpenServerInfoPool.Acquire(); break;
            case MessageID.PACKET_CG_GETSCENEPLAYERNUM: packetInst = GameManager.CG_GetScenePlayerNumPool.Acquire(); break;
            case MessageID.PACKET_CG_GETTONGSKILLS: packetInst = GameManager.CG_GetTongSkillsPool.Acquire(); break;
            case MessageID.PACKET_CG_GETUNLOCKGREENWEAPONBONUS: packetInst = GameManager.CG_GetUnlockGreenWeaponBonusPool.Acquire(); break;
            case MessageID.PACKET_CG_GET_CLOCK_STATUS: packetInst = GameManager.CG_Get_Clock_StatusPool.Acquire(); break;
            case MessageID.PACKET_CG_GIFTCODE: packetInst = GameManager.CG_GiftCodePool.Acquire(); break;
            case MessageID.PACKET_CG_GOMARRYSCENE: packetInst = GameManager.CG_GoMarryScenePool.Acquire(); break;
            case MessageID.PACKET_CG_GREENWEAPONUNLOCKREQ: packetInst = GameManager.CG_GreenWeaponUnlockReqPool.Acquire(); break;
            case MessageID.PACKET_CG_GREENWEAPON_OPERATE_REQ: packetInst = GameManager.CG_GreenWeapon_Operate_ReqPool.Acquire(); break;
            case MessageID.PACKET_CG_GROUP: packetInst = GameManager.CG_GroupPool.Acquire(); break;
            case MessageID.PACKET_CG_GROUPPLATFORM: packetInst = GameManager.CG_GroupPlatformPool.Acquire(); break;
            case MessageID.PACKET_CG_GROUPVS: packetInst = GameManager.CG_GroupVsPool.Acquire(); break;
            case MessageID.PACKET_CG_HUIZHANBAFANGMATCH_REQ: packetInst = GameManager.CG_HuiZhanBaFangMatch_ReqPool.Acquire(); break;
            case MessageID.PACKET_CG_IDIAOYAN_REQ: packetInst = GameManager.CG_IDiaoyan_ReqPool.Acquire(); break;
            case MessageID.PACKET_CG_INIT_SCNOK: packetInst = GameManager.CG_Init_ScnOKPool.Acquire(); break;
            case MessageID.PACKET_CG_INTERACTNPC: packetInst = GameManager.CG_InteractNPCPool.Acquire(); break;
            case MessageID.PACKET_CG_INVITATION_PLAYER: packetInst = GameManager.CG_Invitation_PlayerPool.Acquire(); break;
            case MessageID.PACKET_CG_ITEMCOMBINE: packetInst = GameManager.CG_ItemCombinePool.Acquire(); break;
            case MessageID.PACKET_CG_ITEMEVENT: packetInst = GameManager.CG_ItemEventPool.Acquire(); break;
            case MessageID.PACKET_CG_ITEMSHOP_BUG: packetInst = GameManager.CG_ItemShop_bugPool.Acquire(); break;
            case MessageID.PACKET_CG_ITEM_LIANHUA_REQ: packetInst = GameManager.CG_Item_Lianhua_ReqPool.Acquire(); break;
            case MessageID.PACKET_CG_ITEM_OPERATE_REQ: packetInst = GameManager.CG_Item_Operate_ReqPool.Acquire(); break;
            case MessageID.PACKET_CG_JIEHUN_CHANGEPOSE: packetInst = GameManager.CG_JieHun_ChangePosePool.Acquire(); break;
            case MessageID.PACKET_CG_JIEYICONFIRMLEADERSORTINFO: packetInst = GameManager.CG_JieYiConfirmLeaderSortInfoPool.Acquire(); break;
            case MessageID.PACKET_CG_JIEYIOPERATERESULT: packetInst = GameManager.CG_JieYiOperateResultPool.Acquire(); break;
            case MessageID.PACKET_CG_JIEYIRUNTOPOINTCOMPLETE: packetInst = GameManager.CG_JieYiRunToPointCompletePool.Acquire(); break;
            case MessageID.PACKET_CG_JIEYI_OPERATE_REQ: packetInst = GameManager.CG_JieYi_Operate_ReqPool.Acquire(); break;
            case MessageID.PACKET_CG_JIUZHOUENTER: packetInst = GameManager.CG_JiuZhouEnterPool.Acquire(); break;
            case MessageID.PACKET_CG_JIUZHOULEVELAWARDGET: packetInst = GameManager.CG_JiuZhouLevelAwardGetPool.Acquire(); break;
            case MessageID.PACKET_CG_JIUZHOUMATCH: packetInst = GameManager.CG_JiuZhouMatchPool.Acquire(); break;
            case MessageID.PACKET_CG_JIUZHOUSEASONAWARDGET: packetInst = GameManager.CG_JiuZhouSeasonAwardGetPool.Acquire(); break;
            case MessageID.PACKET_CG_JOINACTIVE: packetInst = GameManager.CG_JoinActivePool.Acquire(); break;
            case MessageID.PACKET_CG_KICKTONGVOICEMEMBER: packetInst = GameManager.CG_KickTongVoiceMemberPool.Acquire(); break;
            case MessageID.PACKET_CG_LEARNTONGSKILL: packetInst = GameManager.CG_LearnTongSkillPool.Acquire(); break;
            case MessageID.PACKET_CG_LEVELUP_TITLE_BYID: packetInst = GameManager.CG_Levelup_Title_ByIDPool.Acquire(); break;
            case MessageID.PACKET_CG_LOCKITEM_RELATION: packetInst = GameManager.CG_LockItem_relationPool.Acquire(); break;
            case MessageID.PACKET_CG_LOGINGIFT: packetInst = GameManager.CG_LoginGiftPool.Acquire(); break;
            case MessageID.PACKET_CG_LOGINGIFT_UPDATEPROGRESS: packetInst = GameManager.CG_LoginGift_updateProgressPool.Acquire(); break;
            case MessageID.PACKET_CG_LONGHUNCHANGE: packetInst = GameManager.CG_LongHunChangePool.Acquire(); break;
            case MessageID.PACKET_CG_LOOTESCORT_REQ: packetInst = GameManager.CG_LootEscort_ReqPool.Acquire(); break;
            case MessageID.PACKET_CG_LWPLOTCLIENTSTORYCOMPLETE: packetInst = GameManager.CG_LWPlotClientStoryCompletePool.Acquire(); break;
            case MessageID.PACKET_CG_LYZMBOSSINFO: packetInst = GameManager.CG_LyzmBossInfoPool.Acquire(); break;
            case MessageID.PACKET_CG_MAIL: packetInst = GameManager.CG_MailPool.Acquire(); break;
            case MessageID.PACKET_CG_MARRIAGE_ANSWER: packetInst = GameManager.CG_Marriage_AnswerPool.Acquire(); break;
            case MessageID.PACKET_CG_MARRIGE_MARRYOPERATION: packetInst = GameManager.CG_Marrige_MarryOperationPool.Acquire(); break;
            case MessageID.PACKET_CG_MESSAGEBOXCONFIRMORCANCEL: packetInst = GameManager.CG_MessageBoxConfirmOrCancelPool.Acquire(); break;
            case MessageID.PACKET_CG_MISSSION_HELP: packetInst = GameManager.CG_Misssion_HelpPool.Acquire(); break;
            case MessageID.PACKET_CG_MISSSION_UPDATE: packetInst = GameManager.CG_Misssion_UpdatePool.Acquire(); break;
            case MessageID.PACKET_CG_MONEYEXCHANGE: packetInst = GameManager.CG_MoneyExchangePool.Acquire(); break;
            case MessageID.PACKET_CG_MOUNT: packetInst = GameManager.CG_MountPool.Acquire(); break;
            case MessageID.PACKET_CG_MOUNTEQUIP_REQ: packetInst = GameManager.CG_MountEquip_ReqPool.Acquire(); break;
            case MessageID.PACKET_CG_MOUNT_VISION: packetInst = GameManager.CG_Mount_VisionPool.Acquire(); break;
            case MessageID.PACKET_CG_MWCOMMONREQUESTGETITEM: packetInst = GameManager.CG_MWCommonRequestGetItemPool.Acquire(); break;
            case MessageID.PACKET_CG_MWXBANSWERQUESTIONRESULT: packetInst = GameManager.CG_MWXBAnswerQuestionResultPool.Acquire(); break;
            case MessageID.PACKET_CG_MYRANKNUM_REQ: packetInst = GameManager.CG_MyRankNum_ReqPool.Acquire(); break;
            case MessageID.PACKET_CG_NINETRIPOD: packetInst = GameManager.CG_NineTripodPool.Acquire(); break;
            case MessageID.PACKET_CG_NINETRIPODZHUHUN: packetInst = GameManager.CG_NineTripodZhuHunPool.Acquire(); break;
            case MessageID.PACKET_CG_NORMALACTION: packetInst = GameManager.CG_NormalActionPool.Acquire(); break;
            case MessageID.PACKET_CG_OB2017_FANLI: packetInst = GameManager.CG_OB2017_FanliPool.Acquire(); break;
            case MessageID.PACKET_CG_OBJPKMODE: packetInst = GameManager.CG_ObjPKModePool.Acquire(); break;
            case MessageID.PACKET_CG_OPENREDPACKET: packetInst = GameManager.CG_OpenRedPacketPool.Acquire(); break;
            case MessageID.PACKET_CG_OPERATINGACTIVITYGETREWARD: packetInst = GameManager.CG_OperatingActivityGetRewardPool.Acquire(); break;
            case MessageID.PACKET_CG_OPERATINGACTIVITYSETREDPOINT: packetInst = GameManager.CG_OperatingActivitySetRedPointPool.Acquire(); break;
            case MessageID.PACKET_CG_OPERATIONACTIVITY: packetInst = GameManager.CG_OperationActivityPool.Acquire(); break;
            case MessageID.PACKET_CG_OPTION_DIALOG: packetInst = GameManager.CG_Option_DialogPool.Acquire(); break;
            case MessageID.PACKET_CG_OUT_PRISON: packetInst = GameManager.CG_OUT_PRISONPool.Acquire(); break;
            case MessageID.PACKET_CG_PARTNER: packetInst = GameManager.CG_PartnerPool.Acquire(); break;
            case MessageID.PACKET_CG_PICKUPITEM: packetInst = GameManager.CG_PickUpItemPool.Acquire(); break;
            case MessageID.PACKET_CG_PING: packetInst = GameManager.CG_PINGPool.Acquire(); break;
            case MessageID.PACKET_CG_PLAYERCONFIRMJIEYILISTUISTATE: packetInst = GameManager.CG_PlayerConfirmJieYilistUIStatePool.Acquire(); break;
            case MessageID.PACKET_CG_PRESONALSPACEFRIENDLIST: packetInst = GameManager.CG_PresonalSpaceFriendListPool.Acquire(); break;
            case MessageID.PACKET_CG_PRESONALSPACEINFO: packetInst = GameManager.CG_PresonalSpaceInfoPool.Acquire(); break;
            case MessageID.PACKET_CG_PUSHNOTIFICATION: packetInst = GameManager.CG_PushNotificationPool.Acquire(); break;
            case MessageID.PACKET_CG_QIHUNREQCHGLOCKSTATE: packetInst = GameManager.CG_QiHunReqChgLockStatePool.Acquire(); break;
            case MessageID.PACKET_CG_QIHUNREQDEVOUR: packetInst = GameManager.CG_QiHunReqdevourPool.Acquire(); break;
            case MessageID.PACKET_CG_QIHUNREQEQUIPOPERATION: packetInst = GameManager.CG_QiHunReqEquipOperationPool.Acquire(); break;
            case MessageID.PACKET_CG_QIHUNREQSUMMON: packetInst = GameManager.CG_QiHunReqSummonPool.Acquire(); break;
            case MessageID.PACKET_CG_QINGRENJIEQUESTION: packetInst = GameManager.CG_QingRenJieQuestionPool.Acquire(); break;
            case MessageID.PACKET_CG_QUICKCOMBINE: packetInst = GameManager.CG_QuickCombinePool.Acquire(); break;
            case MessageID.PACKET_CG_REFRESHESCORT: packetInst = GameManager.CG_RefreshEscortPool.Acquire(); break;
            case MessageID.PACKET_CG_REMOVESHITURELATION: packetInst = GameManager.CG_RemoveShiTuRelationPool.Acquire(); break;
            case MessageID.PACKET_CG_RENAME: packetInst = GameManager.CG_ReNamePool.Acquire(); break;
            case MessageID.PACKET_CG_REPORTPLAYERINFORMATION: packetInst = GameManager.CG_ReportPlayerInformationPool.Acquire(); break;
            case MessageID.PACKET_CG_REQACROSSSERVERBATTLEOP: packetInst = GameManager.CG_ReqAcrossServerBattleOpPool.Acquire(); break;
            case MessageID.PACKET_CG_REQCMDREDPACKET: packetInst = GameManager.CG_ReqCmdRedPacketPool.Acquire(); break;
            case MessageID.PACKET_CG_REQGROWREWARD: packetInst = GameManager.CG_ReqGrowRewardPool.Acquire(); break;
            case MessageID.PACKET_CG_REQTONGREDPACKET: packetInst = GameManager.CG_ReqTongRedPacketPool.Acquire(); break;
            case MessageID.PACKET_CG_REQUEST_RANK: packetInst = GameManager.CG_REQUEST_RANKPool.Acquire(); break;
            case MessageID.PACKET_CG_REQUEST_RANKINGLIST: packetInst = GameManager.CG_REQUEST_RANKINGLISTPool.Acquire(); break;
            case MessageID.PACKET_CG_REQWISHINFO: packetInst = GameManager.CG_ReqWishInfoPool.Acquire(); break;
            case MessageID.PACKET_CG_RETRIEVEREWARD: packetInst = GameManager.CG_RetrieveRewardPool.Acquire(); break;
            case MessageID.PACKET_CG_RETURNREWARD_REQ: packetInst = GameManager.CG_ReturnReward_ReqPool.Acquire(); break;
            case MessageID.PACKET_CG_REVIVAL: packetInst = GameManager.CG_RevivalPool.Acquire(); break;
            case MessageID.PACKET_CG_REWARD_DATA: packetInst = GameManager.CG_REWARD_DATAPool.Acquire(); break;
            case MessageID.PACKET_CG_REWARD_GET: packetInst = GameManager.CG_REWARD_GETPool.Acquire(); break;
            case MessageID.PACKET_CG_ROLEITEMAWAKEN: packetInst = GameManager.CG_RoleItemAwakenPool.Acquire(); break;
            case MessageID.PACKET_CG_SCENENOTIFY: packetInst = GameManager.CG_SceneNotifyPool.Acquire(); break;
            case MessageID.PACKET_CG_SEALTHEDEMON: packetInst = GameManager.CG_SealtheDemonPool.Acquire(); break;
            case MessageID.PACKET_CG_SENDMUSICSCORE: packetInst = GameManager.CG_SendMusicScorePool.Acquire(); break;
            case MessageID.PACKET_CG_SENDREDPACKET: packetInst = GameManager.CG_SendRedPacketPool.Acquire(); break;
            case MessageID.PACKET_CG_SENDTASKINFO_REQ: packetInst = GameManager.CG_SendTaskInfo_ReqPool.Acquire(); break;
            case MessageID.PACKET_CG_SETAPPLY_INFO: packetInst = GameManager.CG_SetApply_InfoPool.Acquire(); break;
            case MessageID.PACKET_CG_SETAUTODRINK: packetInst = GameManager.CG_SetAutoDrinkPool.Acquire(); break;
            case MessageID.PACKET_CG_SETTONGNOTE_DATA: packetInst = GameManager.CG_SetTongNote_DataPool.Acquire(); break;
            case MessageID.PACKET_CG_SETTONGVOICEMEMBERS: packetInst = GameManager.CG_SetTongVoiceMembersPool.Acquire(); break;
            // CG_Set_Def releases itself into CG_Set_DefPool in ResetAndRecycle. A reused instance
            // still holds its previous IsDef value with HasIsDef false, so code that reads it
            // should check HasIsDef first.
            case MessageID.PACKET_CG_SET_DEF: packetInst = GameManager.CG_Set_DefPool.Acquire(); break;
            case MessageID.PACKET_CG_SHENGSHOUACTIVATE: packetInst = GameManager.CG_ShengShouActivatePool.Acquire(); break;
            case MessageID.PACKET_CG_SHENGSHOUUPGRADEPOSLV: packetInst = GameManager.CG_ShengShouUpgradePosLvPool.Acquire(); break;
            case MessageID.PACKET_CG_SHENGSHOUXILIANPOSATB: packetInst = GameManager.CG_ShengShouXiLianPosAtbPool.Acquire(); break;
            case MessageID.PACKET_CG_SHITUGIFTBAGOPTYPE: packetInst = GameManager.CG_ShiTuGiftBagOpTypePool.Acquire(); break;
            case MessageID.PACKET_CG_SHITULISTUIOPTYPE: packetInst = GameManager.CG_ShiTuListUIOpTypePool.Acquire(); break;
            case MessageID.PACKET_CG_SKILL_CHANGETALENT: packetInst = GameManager.CG_Skill_ChangeTalentPool.Acquire(); break;
            case MessageID.PACKET_CG_SKILL_LEARN: packetInst = GameManager.CG_Skill_learnPool.Acquire(); break;
            case MessageID.PACKET_CG_SKILL_LEARN_ALL: packetInst = GameManager.CG_Skill_Learn_AllPool.Acquire(); break;
            case MessageID.PACKET_CG_SKILL_LEARN_DATA: packetInst = GameManager.CG_Skill_learn_dataPool.Acquire(); break;
            case MessageID.PACKET_CG_SPECIALSHOP_BUYITEM: packetInst = GameManager.CG_SpecialShop_BuyItemPool.Acquire(); break;
            case MessageID.PACKET_CG_SPRINGACTIVITY: packetInst = GameManager.CG_SpringActivityPool.Acquire(); break;
            case MessageID.PACKET_CG_SRS_ADDFRIEND2BLACKLIST: packetInst = GameManager.CG_SRS_AddFriend2BlackListPool.Acquire(); break;
            case MessageID.PACKET_CG_SRS_ADDFRIEND_REQ: packetInst = GameManager.CG_SRS_AddFriend_ReqPool.Acquire(); break;
            case MessageID.PACKET_CG_SRS_ADDTOFOELIST: packetInst = GameManager.CG_SRS_AddToFoeListPool.Acquire(); break;
            case MessageID.PACKET_CG_SRS_ASKACTIVITYPROGRESS: packetInst = GameManager.CG_SRS_AskActivityProgressPool.Acquire(); break;
            case MessageID.PACKET_CG_SRS_ASKALLFOES: packetInst = GameManager.CG_SRS_AskAllFoesPool.Acquire(); break;
            case MessageID.PACKET_CG_SRS_ASKALLFRIENDS: packetInst = GameManager.CG_SRS_AskAllFriendsPool.Acquire(); break;
            case MessageID.PACKET_CG_SRS_CITYWAR_REQUEST: packetInst = GameManager.CG_SRS_CityWar_RequestPool.Acquire(); break;
            case MessageID.PACKET_CG_SRS_DELFRIEND_REQ: packetInst = GameManager.CG_SRS_DelFriend_ReqPool.Acquire(); break;
            case MessageID.PACKET_CG_SRS_DELPLAYERFROMBLACKLIST: packetInst = GameManager.CG_SRS_DelPlayerFromBlackListPool.Acquire(); break;
            case MessageID.PACKET_CG_SRS_INITFRIENDMAG: packetInst = GameManager.CG_SRS_InitFriendMagPool.Acquire(); break;
            case MessageID.PACKET_CG_SRS_REMARKFRIENDNAME: packetInst = GameManager.CG_SRS_RemarkFriendNamePool.Acquire(); break;
            case MessageID.PACKET_CG_SRS_SEARCHMEMBER: packetInst = GameManager.CG_SRS_SearchMemberPool.Acquire(); break;
            case MessageID.PACKET_CG_SRS_SENDTASKINFO_REQ: packetInst = GameManager.CG_SRS_SendTaskInfo_ReqPool.Acquire(); break;
            case MessageID.PACKET_CG_SRS_TEST: packetInst = GameManager.CG_SRS_TestPool.Acquire(); break;
            case MessageID.PACKET_CG_SRS_TONGLEAGUEAPPLY_REQ: packetInst = GameManager.CG_SRS_TongLeagueApply_ReqPool.Acquire(); break;
            case MessageID.PACKET_CG_SRS_TONGLEAGUETRYAPPLY_REQ: packetInst = GameManager.CG_SRS_TongLeagueTryApply_ReqPool.Acquire(); break;
            case MessageID.PACKET_CG_STARTESCORT: packetInst = GameManager.CG_StartEscortPool.Acquire(); break;
            case MessageID.PACKET_CG_TELEPORT_TRIGGER: packetInst = GameManager.CG_Teleport_TriggerPool.Acquire(); break;
            case MessageID.PACKET_CG_TITLEOPERATION: packetInst = GameManager.CG_TitleOperationPool.Acquire(); break;
            case MessageID.PACKET_CG_TONGAUCTION: packetInst = GameManager.CG_TongAuctionPool.Acquire(); break;
            case MessageID.PACKET_CG_TONGBUILDING_OPERATEMSG: packetInst = GameManager.CG_TongBuilding_OperateMsgPool.Acquire(); break;
            case MessageID.PACKET_CG_TONGCOMMONOPERATION: packetInst = GameManager.CG_TongCommonOperationPool.Acquire(); break;
            case MessageID.PACKET_CG_TONGLEAGUEVERSUSINFO_REQ: packetInst = GameManager.CG_TongLeagueVersusInfo_ReqPool.Acquire(); break;
            case MessageID.PACKET_CG_TONGLEAGUEWAR: packetInst = GameManager.CG_TongLeagueWarPool.Acquire(); break;
            case MessageID.PACKET_CG_TONGMAIN_OPERATEMSG: packetInst = GameManager.CG_TongMain_OperateMsgPool.Acquire(); break;
            case MessageID.PACKET_CG_TONGMATCHWAR: packetInst = GameManager.CG_TongMatchWarPool.Acquire(); break;
            case MessageID.PACKET_CG_TONGMIJINGOPERATION: packetInst = GameManager.CG_TongMijingOperationPool.Acquire(); break;
            case MessageID.PACKET_CG_TONGRESTAURANT: packetInst = GameManager.CG_TongRestaurantPool.Acquire(); break;
            case MessageID.PACKET_CG_TONGSIGN: packetInst = GameManager.CG_TongSignPool.Acquire(); break;
            case MessageID.PACKET_CG_TONGWAR_OPERATEMSG: packetInst = GameManager.CG_TongWar_OperateMsgPool.Acquire(); break;
            case MessageID.PACKET_CG_TONG_FARM: packetInst = GameManager.CG_Tong_FarmPool.Acquire(); break;
            case MessageID.PACKET_CG_TONG_SHSTRAINING: packetInst = GameManager.CG_Tong_SHSTrainingPool.Acquire(); break;
            case MessageID.PACKET_CG_TOPTONG_BOSSPOS: packetInst = GameManager.CG_TopTong_BossPosPool.Acquire(); break;
            case MessageID.PACKET_CG_TRANSFER: packetInst = GameManager.CG_TransferPool.Acquire(); break;
            case MessageID.PACKET_CG_TREASUREMAPPLUSCHANGE: packetInst = GameManager.CG_TreasureMapPlusChangePool.Acquire(); break;
            case MessageID.PACKET_CG_UNLOCKGEMSPIRIT: packetInst = GameManager.CG_UnlockGemSpiritPool.Acquire(); break;
            case MessageID.PACKET_CG_UNLOCKSHENGSHOUPOS: packetInst = GameManager.CG_UnLockShengShouPosPool.Acquire(); break;
            case MessageID.PACKET_CG_UPDATERELATION_STATE: packetInst = GameManager.CG_UpdateRelation_StatePool.Acquire(); break;
            case MessageID.PACKET_CG_USEINVITIONCODE: packetInst = GameManager.CG_UseInvitionCodePool.Acquire(); break;
            case MessageID.PACKET_CG_USEITEMTOADDDEGREE: packetInst = GameManager.CG_UseItemToAddDegreePool.Acquire(); break;
            case MessageID.PACKET_CG_USEITEMTOTRANSTOPOS: packetInst = GameManager.CG_UseItemToTransToPosPool.Acquire(); break;
            case MessageID.PACKET_CG_USE_SKILL: packetInst = GameManager.CG_Use_SkillPool.Acquire(); break;
            case MessageID.PACKET_CG_VALENTINE: packetInst = GameManager.CG_ValentinePool.Acquire(); break;
            case MessageID.PACKET_CG_VIEWREDPACKET: packetInst = GameManager.CG_ViewRedPacketPool.Acquire(); break;
            case MessageID.PACKET_CG_VIPFULIDATA: packetInst = GameManager.CG_VIPFuLiDataPool.Acquire(); break;
            case MessageID.PACKET_CG_WEDDINGVOW: packetInst = GameManager.CG_WeddingVowPool.Acquire(); break;
            case MessageID.PACKET_CG_WEEKLYACTIVEBONUSOPERATION: packetInst = GameManager.CG_WeeklyActiveBonusOperationPool.Acquire(); break;
            case MessageID.PACKET_CG_WISHVOW: packetInst = GameManager.CG_WishVowPool.Acquire(); break;
            case MessageID.PACKET_CG_WISHVOWREP: packetInst = GameManager.CG_WishVowRepPool.Acquire(); break;
            case MessageID.PACKET_CG_YAOQIANSHU: packetInst = GameManager.CG_yaoqianshuPool.Acquire(); break;
            case MessageID.PACKET_CG_YOUJIEITEMBUY: packetInst = GameManager.CG_YouJieItemBuyPool.Acquire(); break;
            case MessageID.PACKET_CG_YOUJIEITEMUSE: packetInst = GameManager.CG_YouJieItemUsePool.Acquire(); break;
            case MessageID.PACKET_CG_YUNXIAOWAR_OPERATE: packetInst = GameManager.CG_YunXiaoWar_OperatePool.Acquire(); break;
            // First GC-prefixed ID. From here on, pools supply the classes whose MergeFrom fills
            // them through ParseFrom.
            case MessageID.PACKET_GC_ACHIEVEMENTINFO: packetInst = GameManager.GC_AchievementInfoPool.Acquire(); break;
            case MessageID.PACKET_GC_ACHIEVEMENT_ACTIVERST: packetInst = GameManager.GC_Achievement_ActiveRstPool.Acquire(); break;
            case MessageID.PACKET_GC_ACHIEVEMENT_UPDATESCHEDULE: packetInst = GameManager.GC_Achievement_UpdateSchedulePool.Acquire(); break;
            case MessageID.PACKET_GC_ACROSSSERVERBATTLEINFO: packetInst = GameManager.GC_AcrossServerBattleInfoPool.Acquire(); break;
            case MessageID.PACKET_GC_ACROSSSERVERBATTLEMATCHRESULT: packetInst = GameManager.GC_AcrossServerBattleMatchResultPool.Acquire(); break;
            case MessageID.PACKET_GC_ACROSSSERVERBATTLERANKLIST: packetInst = GameManager.GC_AcrossServerBattleRankListPool.Acquire(); break;
            case MessageID.PACKET_GC_ACROSSSERVERBATTLERESULTLIST: packetInst = GameManager.GC_AcrossServerBattleResultListPool.Acquire(); break;
            case MessageID.PACKET_GC_ACTIVEREDPACKET: packetInst = GameManager.GC_ActiveRedPacketPool.Acquire(); break;
            case MessageID.PACKET_GC_ADDEFFECT: packetInst = GameManager.GC_AddEffectPool.Acquire(); break;
            case MessageID.PACKET_GC_ADDLOCALCHAT: packetInst = GameManager.GC_addLocalChatPool.Acquire(); break;
            case MessageID.PACKET_GC_ADDPIC_NOTICE: packetInst = GameManager.GC_AddPic_NoticePool.Acquire(); break;
            case MessageID.PACKET_GC_ADD_DYNAMICBLOCK: packetInst = GameManager.GC_Add_DynamicBlockPool.Acquire(); break;
            case MessageID.PACKET_GC_ADD_HATRED: packetInst = GameManager.GC_ADD_HATREDPool.Acquire(); break;
            case MessageID.PACKET_GC_ADD_SAFEPLACE: packetInst = GameManager.GC_Add_SafePlacePool.Acquire(); break;
            case MessageID.PACKET_GC_ADJUSTCLOCK: packetInst = GameManager.GC_AdjustClockPool.Acquire(); break;
            case MessageID.PACKET_GC_AI_GROUP: packetInst = GameManager.GC_AI_GROUPPool.Acquire(); break;
            case MessageID.PACKET_GC_ALLMISSIONSTATE: packetInst = GameManager.GC_AllMissionStatePool.Acquire(); break;
            case MessageID.PACKET_GC_ARENA: packetInst = GameManager.GC_ArenaPool.Acquire(); break;
            case MessageID.PACKET_GC_ASKALLACHIEVEMENTINFO: packetInst = GameManager.GC_AskallAchievementInfoPool.Acquire(); break;
            case MessageID.PACKET_GC_ASKFORMOJINPOS_RST: packetInst = GameManager.GC_AskForMoJinPos_RstPool.Acquire(); break;
            case MessageID.PACKET_GC_ASKFORTANCHUNTREASUREPOS_RST: packetInst = GameManager.GC_AskForTanchunTreasurePos_RstPool.Acquire(); break;
            case MessageID.PACKET_GC_ASKFORTREASUREMAPPOS_RST: packetInst = GameManager.GC_AskForTreasureMapPos_RstPool.Acquire(); break;
            case MessageID.PACKET_GC_ATTACKIMPACT: packetInst = GameManager.GC_AttackImpactPool.Acquire(); break;
            case MessageID.PACKET_GC_AUCTION_CHATGOODSINFO: packetInst = GameManager.GC_Auction_ChatGoodsInfoPool.Acquire(); break;
            case MessageID.PACKET_GC_AUCTION_CHATLIST_GOODS: packetInst = GameManager.GC_Auction_ChatList_GoodsPool.Acquire(); break;
            case MessageID.PACKET_GC_AUCTION_COMMONRESPONSE: packetInst = GameManager.GC_Auction_CommonResponsePool.Acquire(); break;
            case MessageID.PACKET_GC_AUCTION_FASTBUYGOODSINFO: packetInst = GameManager.GC_Auction_FastBuyGoodsInfoPool.Acquire(); break;
            case MessageID.PACKET_GC_AUCTION_GOODS: packetInst = GameManager.GC_Auction_GoodsPool.Acquire(); break;
            case MessageID.PACKET_GC_AUCTION_GOODSDATA: packetInst = GameManager.GC_Auction_GoodsDataPool.Acquire(); break;
            case MessageID.PACKET_GC_AUCTION_GOODSLIST: packetInst = GameManager.GC_Auction_GoodsListPool.Acquire(); break;
            case MessageID.PACKET_GC_AUCTION_MYCHATGOODSLIST: packetInst = GameManager.GC_Auction_MyChatGoodsListPool.Acquire(); break;
            case MessageID.PACKET_GC_AUCTION_MYSELLLIST: packetInst = GameManager.GC_Auction_MySellListPool.Acquire(); break;
            case MessageID.PACKET_GC_AUCTION_MYSELLLIST_GOODS: packetInst = GameManager.GC_Auction_MySellList_GoodsPool.Acquire(); break;
            case MessageID.PACKET_GC_AUCTION_OTHERSELLLIST: packetInst = GameManager.GC_Auction_OtherSellListPool.Acquire(); break;
            case MessageID.PACKET_GC_AUCTION_OTHERSELLLIST_GOODS: packetInst = GameManager.GC_Auction_OtherSellList_GoodsPool.Acquire(); break;
            case MessageID.PACKET_GC_AUCTION_REFRESHDIRECT: packetInst = GameManager.GC_Auction_RefreshDirectPool.Acquire(); break;
            case MessageID.PACKET_GC_AUCTION_SIMPLEGOODS: packetInst = GameManager.GC_Auction_SimpleGoodsPool.Acquire(); break;
            case MessageID.PACKET_GC_AUCTION_SIMPLEGOODSDATA: packetInst = GameManager.GC_Auction_SimpleGoodsDataPool.Acquire(); break;
            case MessageID.PACKET_GC_AUCTION_TRADINGRECORD: packetInst = GameManager.GC_Auction_TradingRecordPool.Acquire(); break;
            case MessageID.PACKET_GC_AUCTION_TRADINGRECORDLIST: packetInst = GameManager.GC_Auction_TradingRecordListPool.Acquire(); break;
            case MessageID.PACKET_GC_AUTOSEARCHTONPC: packetInst = GameManager.GC_AutoSearchToNPCPool.Acquire(); break;
            case MessageID.PACKET_GC_BATTLEKILLNOTICE: packetInst = GameManager.GC_BattleKillNoticePool.Acquire(); break;
            case MessageID.PACKET_GC_CARD_DATA: packetInst = GameManager.GC_Card_DataPool.Acquire(); break;
            case MessageID.PACKET_GC_CARD_GET: packetInst = GameManager.GC_Card_GetPool.Acquire(); break;
            case MessageID.PACKET_GC_CARNIVALLIST: packetInst = GameManager.GC_CarnivalListPool.Acquire(); break;
            case MessageID.PACKET_GC_CHANGEMYFLAG_VALUE: packetInst = GameManager.GC_ChangeMyFlag_ValuePool.Acquire(); break;
            case MessageID.PACKET_GC_CHANGETITLE: packetInst = GameManager.GC_ChangeTitlePool.Acquire(); break;
            case MessageID.PACKET_GC_CHANGETONGBUILDING_VALUE: packetInst = GameManager.GC_ChangeTongBuilding_ValuePool.Acquire(); break;
            case MessageID.PACKET_GC_CHANGE_EQUIP: packetInst = GameManager.GC_Change_EquipPool.Acquire(); break;
            case MessageID.PACKET_GC_CHANGE_ROTATION: packetInst = GameManager.GC_Change_RotationPool.Acquire(); break;
            case MessageID.PACKET_GC_CHANGE_STATE: packetInst = GameManager.GC_Change_StatePool.Acquire(); break;
            case MessageID.PACKET_GC_CHANGE_TARGET: packetInst = GameManager.GC_Change_TargetPool.Acquire(); break;
            case MessageID.PACKET_GC_CHAN_ASKPLAYERDATA: packetInst = GameManager.GC_Chan_AskPlayerDataPool.Acquire(); break;
            case MessageID.PACKET_GC_CHARATBCHANGE: packetInst = GameManager.GC_CharAtbChangePool.Acquire(); break;
            case MessageID.PACKET_GC_CHARATBCHANGE_BIG: packetInst = GameManager.GC_CharAtbChange_BigPool.Acquire(); break;
            case MessageID.PACKET_GC_CHARBIGATBCHANGE: packetInst = GameManager.GC_CharBigAtbChangePool.Acquire(); break;
            case MessageID.PACKET_GC_CHARFLAGCHANGE_BIG: packetInst = GameManager.GC_CharFlagChange_BigPool.Acquire(); break;
            case MessageID.PACKET_GC_CHAR_FLAG_CHANGED: packetInst = GameManager.GC_Char_Flag_ChangedPool.Acquire(); break;
            case MessageID.PACKET_GC_CHAR_REVIVE: packetInst = GameManager.GC_Char_RevivePool.Acquire(); break;
            case MessageID.PACKET_GC_CHAT: packetInst = GameManager.GC_CHATPool.Acquire(); break;
            case MessageID.PACKET_GC_CHATROOM: packetInst = GameManager.GC_ChatRoomPool.Acquire(); break;
            case MessageID.PACKET_GC_CHATROOMMEMBERLIST: packetInst = GameManager.GC_ChatRoomMemberListPool.Acquire(); break;
            case MessageID.PACKET_GC_CHECKSENDFLOWER_STATE: packetInst = GameManager.GC_checksendflower_statePool.Acquire(); break;
            case MessageID.PACKET_GC_CHECK_FRIENDISONLINE_RST: packetInst = GameManager.GC_Check_FriendIsOnline_RstPool.Acquire(); break;
            case MessageID.PACKET_GC_CITYWAR_RANK: packetInst = GameManager.GC_CityWar_RankPool.Acquire(); break;
            case MessageID.PACKET_GC_CLEARCHATCD: packetInst = GameManager.GC_ClearChatCdPool.Acquire(); break;
            case MessageID.PACKET_GC_CLEARINGREWARD: packetInst = GameManager.GC_ClearingRewardPool.Acquire(); break;
            case MessageID.PACKET_GC_CLIENTTALKTOSERVERTYPE: packetInst = GameManager.GC_ClientTalkToServerTypePool.Acquire(); break;
            case MessageID.PACKET_GC_CONTINUEUSETREASUREMAP: packetInst = GameManager.GC_ContinueUseTreasureMapPool.Acquire(); break;
            case MessageID.PACKET_GC_COPYSCENEMESSAGE: packetInst = GameManager.GC_CopySceneMessagePool.Acquire(); break;
            case MessageID.PACKET_GC_COPYSCENE_CSLANGWANG_ENTER: packetInst = GameManager.GC_CopyScene_CSLangWang_EnterPool.Acquire(); break;
            case MessageID.PACKET_GC_COPYSCENE_ENTERSCENERST: packetInst = GameManager.GC_CopyScene_EnterSceneRstPool.Acquire(); break;
            case MessageID.PACKET_GC_COPYSCENE_FINSHINFO: packetInst = GameManager.GC_CopyScene_FinshInfoPool.Acquire(); break;
            case MessageID.PACKET_GC_COPYSCENE_TIAOZHAN_STRUCT: packetInst = GameManager.GC_CopyScene_tiaozhan_structPool.Acquire(); break;
            case MessageID.PACKET_GC_COPYSCENE_TONGGUANAWARD: packetInst = GameManager.GC_CopyScene_TongguanAwardPool.Acquire(); break;
            case MessageID.PACKET_GC_CREATE_COLLECTOBJ: packetInst = GameManager.GC_Create_CollectObjPool.Acquire(); break;
            // GC_Create_Item releases into GC_Create_ItemPool. Its IsInitialized returns true only
            // when all six of its fields were present in the parsed data.
            case MessageID.PACKET_GC_CREATE_ITEM: packetInst = GameManager.GC_Create_ItemPool.Acquire(); break;
            case MessageID.PACKET_GC_CREATE_OBJ: packetInst = GameManager.GC_Create_ObjPool.Acquire(); break;
            case MessageID.PACKET_GC_CURINVITIONINFO: packetInst = GameManager.GC_CurInvitionInfoPool.Acquire(); break;
            case MessageID.PACKET_GC_DELETE_DYNAMICBLOCK: packetInst = GameManager.GC_Delete_DynamicBlockPool.Acquire(); break;
            case MessageID.PACKET_GC_DELETE_SAFEPLACE: packetInst = GameManager.GC_Delete_SafePlacePool.Acquire(); break;
            case MessageID.PACKET_GC_DESTROY_OBJ: packetInst = GameManager.GC_Destroy_ObjPool.Acquire(); break;
            case MessageID.PACKET_GC_DSYWCHALLENGERESULT: packetInst = GameManager.GC_DSYWChallengeResultPool.Acquire(); break;
            case MessageID.PACKET_GC_DSYWSWEEPINGRESULT: packetInst = GameManager.GC_DSYWSweepingResultPool.Acquire(); break;
            case MessageID.PACKET_GC_ENDESCORT: packetInst = GameManager.GC_EndEscortPool.Acquire(); break;
            case MessageID.PACKET_GC_END_CAST: packetInst = GameManager.GC_End_CastPool.Acquire(); break;
            case MessageID.PACKET_GC_EVENTNOTICE: packetInst = GameManager.GC_EventNoticePool.Acquire(); break;
            case MessageID.PACKET_GC_EXAMINE_ANSWER_RST: packetInst = GameManager.GC_examine_Answer_RstPool.Acquire(); break;
            case MessageID.PACKET_GC_EXAMINE_DOWNLOADQUESTION: packetInst = GameManager.GC_examine_DownloadQuestionPool.Acquire(); break;
            case MessageID.PACKET_GC_EXAMINE_OPENUI: packetInst = GameManager.GC_examine_OpenUIPool.Acquire(); break;
            case MessageID.PACKET_GC_EXAMINE_UPDATAFORCE_NUM: packetInst = GameManager.GC_examine_updataForce_NumPool.Acquire(); break;
            case MessageID.PACKET_GC_FAKEPLAYER: packetInst = GameManager.GC_FakePlayerPool.Acquire(); break;
            case MessageID.PACKET_GC_FASHION_DATA: packetInst = GameManager.GC_Fashion_DataPool.Acquire(); break;
            case MessageID.PACKET_GC_FASTFRIENDREQUEST: packetInst = GameManager.GC_FastFriendRequestPool.Acquire(); break;
            case MessageID.PACKET_GC_FB_TARGETINFO: packetInst = GameManager.GC_FB_TargetInfoPool.Acquire(); break;
            case MessageID.PACKET_GC_FOOLSACTIVITY: packetInst = GameManager.GC_FoolsActivityPool.Acquire(); break;
            case MessageID.PACKET_GC_FORCE_MOVE: packetInst = GameManager.GC_Force_MovePool.Acquire(); break;
            case MessageID.PACKET_GC_FRIENDINFO: packetInst = GameManager.GC_FriendinfoPool.Acquire(); break;
            case MessageID.PACKET_GC_FRIENDSTATE: packetInst = GameManager.GC_FriendStatePool.Acquire(); break;
            case MessageID.PACKET_GC_FULLUIEFFECT: packetInst = GameManager.GC_FullUIEffectPool.Acquire(); break;
            case MessageID.PACKET_GC_GEMSPIRITINFO: packetInst = GameManager.GC_GemSpiritInfoPool.Acquire(); break;
            case MessageID.PACKET_GC_GETACTIVEBONUS_RST: packetInst = GameManager.GC_GetActiveBonus_RstPool.Acquire(); break;
            case MessageID.PACKET_GC_GETINVITIONAWARD: packetInst = GameManager.GC_GetInvitionAwardPool.Acquire(); break;
            case MessageID.PACKET_GC_GETOPENSERVERINFO: packetInst = GameManager.GC_GetOpenServerInfoPool.Acquire(); break;
            case MessageID.PACKET_GC_GETUNLOCKGREENWEAPONBONUS_RST: packetInst = GameManager.GC_GetUnlockGreenWeaponBonus_RstPool.Acquire(); break;
            case MessageID.PACKET_GC_GIFTCODE: packetInst = GameManager.GC_GiftCodePool.Acquire(); break;
            case MessageID.PACKET_GC_GREENWEAPON: packetInst = GameManager.GC_GreenWeaponPool.Acquire(); break;
            case MessageID.PACKET_GC_GROUP: packetInst = GameManager.GC_GroupPool.Acquire(); break;
            case MessageID.PACKET_GC_GROUPDATA_CHANGED: packetInst = GameManager.GC_GroupData_ChangedPool.Acquire(); break;
            case MessageID.PACKET_GC_GROUPPLATFORM: packetInst = GameManager.GC_GroupPlatformPool.Acquire(); break;
            case MessageID.PACKET_GC_GROUPVSSERVERDUEL: packetInst = GameManager.GC_GroupVsServerDuelPool.Acquire(); break;
            case MessageID.PACKET_GC_GROWLIST: packetInst = GameManager.GC_GrowListPool.Acquire(); break;
            case MessageID.PACKET_GC_HEADTITLE_STR: packetInst = GameManager.GC_HeadTitle_StrPool.Acquire(); break;
            case MessageID.PACKET_GC_HIDECLIENTOBJ: packetInst = GameManager.GC_HideClientObjPool.Acquire(); break;
            case MessageID.PACKET_GC_HUIZHANBAFANGBATTLEINFO: packetInst = GameManager.GC_HuiZhanBaFangBattleInfoPool.Acquire(); break;
            case MessageID.PACKET_GC_HUIZHANBAFANGBATTLEPLAYRERLIST: packetInst = GameManager.GC_HuiZhanBaFangBattlePlayrerListPool.Acquire(); break;
            case MessageID.PACKET_GC_HUIZHANBAFANGMATCH_RESP: packetInst = GameManager.GC_HuiZhanBaFangMatch_RespPool.Acquire(); break;
            case MessageID.PACKET_GC_IDIAOYANNOTICE: packetInst = GameManager.GC_IDiaoyanNoticePool.Acquire(); break;
            case MessageID.PACKET_GC_IDIAOYAN_RST: packetInst = GameManager.GC_IDiaoyan_RstPool.Acquire(); break;
            case MessageID.PACKET_GC_INIT_CLIENTCI: packetInst = GameManager.GC_Init_ClientCIPool.Acquire(); break;
            case MessageID.PACKET_GC_INTERACTNPC: packetInst = GameManager.GC_InteractNPCPool.Acquire(); break;
            case MessageID.PACKET_GC_INVITATION_PLAYERRESULT: packetInst = GameManager.GC_Invitation_PlayerResultPool.Acquire(); break;
            case MessageID.PACKET_GC_IN_OUT_BATTLE_STATUS: packetInst = GameManager.GC_IN_OUT_BATTLE_STATUSPool.Acquire(); break;
            case MessageID.PACKET_GC_ISSUEDACHIEVEMENTPOINT: packetInst = GameManager.GC_issuedAchievementPointPool.Acquire(); break;
            case MessageID.PACKET_GC_ISSUEDALLTITLE: packetInst = GameManager.GC_IssuedAllTitlePool.Acquire(); break;
            case MessageID.PACKET_GC_ISSUEDCURRENTHEADTITLE: packetInst = GameManager.GC_IssuedCurrentHeadTitlePool.Acquire(); break;
            case MessageID.PACKET_GC_ITEMCOMBINE: packetInst = GameManager.GC_ItemCombinePool.Acquire(); break;
            case MessageID.PACKET_GC_ITEM_CHANGED: packetInst = GameManager.GC_Item_ChangedPool.Acquire(); break;
            case MessageID.PACKET_GC_ITEM_LIANHUA_RESULT: packetInst = GameManager.GC_Item_Lianhua_ResultPool.Acquire(); break;
            case MessageID.PACKET_GC_ITEM_OPERATE_RST: packetInst = GameManager.GC_Item_Operate_RstPool.Acquire(); break;
            case MessageID.PACKET_GC_JIEHUN_RELATION_DATA: packetInst = GameManager.GC_JieHun_Relation_DataPool.Acquire(); break;
            case MessageID.PACKET_GC_JIEYICONDITIONSJUDGERESULT: packetInst = GameManager.GC_JieYiConditionsJudgeResultPool.Acquire(); break;
            case MessageID.PACKET_GC_JIEYILISTUISTATE: packetInst = GameManager.GC_JieYilistUIStatePool.Acquire(); break;
            case MessageID.PACKET_GC_JIEYIMOVETOPOINT: packetInst = GameManager.GC_JieYiMoveToPointPool.Acquire(); break;
            case MessageID.PACKET_GC_JIEYIOPERATEIVITATION: packetInst = GameManager.GC_JieYiOperateIvitationPool.Acquire(); break;
            case MessageID.PACKET_GC_JIEYIREFRESHLISTUISTATE: packetInst = GameManager.GC_JieYiRefreshlistUIStatePool.Acquire(); break;
            case MessageID.PACKET_GC_JIEYISORTUIINFO: packetInst = GameManager.GC_JieYiSortUIInfoPool.Acquire(); break;
            case MessageID.PACKET_GC_JIEYI_RELATION_DATA: packetInst = GameManager.GC_JieYi_Relation_DataPool.Acquire(); break;
            case MessageID.PACKET_GC_JIUZHOUENTER: packetInst = GameManager.GC_JiuZhouEnterPool.Acquire(); break;
            case MessageID.PACKET_GC_JIUZHOULEVELAWARDGET: packetInst = GameManager.GC_JiuZhouLevelAwardGetPool.Acquire(); break;
            case MessageID.PACKET_GC_JIUZHOULEVELAWARDLIST: packetInst = GameManager.GC_JiuZhouLevelAwardListPool.Acquire(); break;
            case MessageID.PACKET_GC_JIUZHOUMATCH: packetInst = GameManager.GC_JiuZhouMatchPool.Acquire(); break;
            case MessageID.PACKET_GC_JIUZHOURANKLIST: packetInst = GameManager.GC_JiuZhouRankListPool.Acquire(); break;
            case MessageID.PACKET_GC_JIUZHOURECORDLIST: packetInst = GameManager.GC_JiuZhouRecordListPool.Acquire(); break;
            case MessageID.PACKET_GC_JIUZHOURESULT: packetInst = GameManager.GC_JiuZhouResultPool.Acquire(); break;
            case MessageID.PACKET_GC_JIUZHOUSEASONAWARDDATA: packetInst = GameManager.GC_JiuZhouSeasonAwardDataPool.Acquire(); break;
            case MessageID.PACKET_GC_JOINACTIVE_RST: packetInst = GameManager.GC_JoinActive_RstPool.Acquire(); break;
            case MessageID.PACKET_GC_LIANYAOTA_DAMAGERANK: packetInst = GameManager.GC_Lianyaota_DamageRankPool.Acquire(); break;
            case MessageID.PACKET_GC_LOGINGIFT: packetInst = GameManager.GC_LoginGiftPool.Acquire(); break;
            case MessageID.PACKET_GC_LOGINGIFT_UPDATEPROGRESS: packetInst = GameManager.GC_LoginGift_updateProgressPool.Acquire(); break;
            case MessageID.PACKET_GC_LYZMBOSSINFO: packetInst = GameManager.GC_LyzmBossInfoPool.Acquire(); break;
            case MessageID.PACKET_GC_MAIL: packetInst = GameManager.GC_MailPool.Acquire(); break;
            case MessageID.PACKET_GC_MAILS: packetInst = GameManager.GC_MailsPool.Acquire(); break;
            case MessageID.PACKET_GC_MARRIAGE_QUESTION: packetInst = GameManager.GC_Marriage_QuestionPool.Acquire(); break;
            case MessageID.PACKET_GC_MARRIGE_MARRYOPERATION: packetInst = GameManager.GC_Marrige_MarryOperationPool.Acquire(); break;
            case MessageID.PACKET_GC_MARRYSCENEINFO: packetInst = GameManager.GC_MarrySceneinfoPool.Acquire(); break;
            case MessageID.PACKET_GC_MARRYSCENELIST: packetInst = GameManager.GC_MarrySceneListPool.Acquire(); break;
            case MessageID.PACKET_GC_MATCHPLAYERINFO: packetInst = GameManager.GC_MatchPlayerInfoPool.Acquire(); break;
            // The ID and the pool names differ here: PACKET_GC_MDJMEETING is served by
            // GC_PelreraMeetingPool. Searching for the ID's text will not find this pool.
            case MessageID.PACKET_GC_MDJMEETING: packetInst = GameManager.GC_PelreraMeetingPool.Acquire(); break;
            case MessageID.PACKET_GC_MEMBERATT_CHANGE: packetInst = GameManager.GC_MemberAtt_ChangePool.Acquire(); break;
            case MessageID.PACKET_GC_MINEWARRANKLIST_DATA: packetInst = GameManager.GC_MineWarRankList_DataPool.Acquire(); break;
            case MessageID.PACKET_GC_MISSION_UPDATE: packetInst = GameManager.GC_Mission_UpdatePool.Acquire(); break;
            case MessageID.PACKET_GC_MIWUXUNBAOINFOTIPS: packetInst = GameManager.GC_MiWuXunBaoInfoTipsPool.Acquire(); break;
            case MessageID.PACKET_GC_MIWUXUNBAOOPENBOXRESULT: packetInst = GameManager.GC_MiWuXunBaoOpenBoxResultPool.Acquire(); break;
            case MessageID.PACKET_GC_MIWUXUNDICEGAMBLERRESULT: packetInst = GameManager.GC_MiWuXunDiceGamblerResultPool.Acquire(); break;
            case MessageID.PACKET_GC_MIWUXUNFATEGAMBLERRESULT: packetInst = GameManager.GC_MiWuXunFateGamblerResultPool.Acquire(); break;
            case MessageID.PACKET_GC_MOUNT: packetInst = GameManager.GC_MountPool.Acquire(); break;
            case MessageID.PACKET_GC_MOUNTEQUIP_RST: packetInst = GameManager.GC_MountEquip_RstPool.Acquire(); break;
            case MessageID.PACKET_GC_MOUNT_DATA: packetInst = GameManager.GC_Mount_DataPool.Acquire(); break;
            case MessageID.PACKET_GC_MOUNT_VISION: packetInst = GameManager.GC_Mount_VisionPool.Acquire(); break;
            case MessageID.PACKET_GC_MYRANKNUM_RST: packetInst = GameManager.GC_MyRankNum_RstPool.Acquire(); break;
            case MessageID.PACKET_GC_NINETRIPOD: packetInst = GameManager.GC_NineTripodPool.Acquire(); break;
            case MessageID.PACKET_GC_NINETRIPODZHUHUN: packetInst = GameManager.GC_NineTripodZhuHunPool.Acquire(); break;
            case MessageID.PACKET_GC_NORMALACTION: packetInst = GameManager.GC_NormalActionPool.Acquire(); break;
            case MessageID.PACKET_GC_NOTICE: packetInst = GameManager.GC_NoticePool.Acquire(); break;
            case MessageID.PACKET_GC_NOTICEBOXMESSAGE: packetInst = GameManager.GC_NoticeBoxMessagePool.Acquire(); break;
            case MessageID.PACKET_GC_NOTIFYCOMBATSTRENGTHMODIFY: packetInst = GameManager.GC_NotifyCombatStrengthModifyPool.Acquire(); break;
            case MessageID.PACKET_GC_NOTIFYLACKITEM: packetInst = GameManager.GC_NotifyLackItemPool.Acquire(); break;
            case MessageID.PACKET_GC_OB2017_FANLI: packetInst = GameManager.GC_OB2017_FanliPool.Acquire(); break;
            case MessageID.PACKET_GC_OBJPKMODE: packetInst = GameManager.GC_ObjPKModePool.Acquire(); break;
            case MessageID.PACKET_GC_OPERATINGACTIVITYGETREWARDRESULT: packetInst = GameManager.GC_OperatingActivityGetRewardResultPool.Acquire(); break;
            case MessageID.PACKET_GC_OPTION_DIALOG: packetInst = GameManager.GC_Option_DialogPool.Acquire(); break;
            case MessageID.PACKET_GC_OTHER_PLAYER_DATA: packetInst = GameManager.GC_OTHER_PLAYER_DATAPool.Acquire(); break;
            case MessageID.PACKET_GC_OTHER_PLAYER_ITEM: packetInst = GameManager.GC_OTHER_PLAYER_ITEMPool.Acquire(); break;
            case MessageID.PACKET_GC_OTHER_PLAYER_MODULE_DATA: packetInst = GameManager.GC_OTHER_PLAYER_MODULE_DATAPool.Acquire(); break;
            case MessageID.PACKET_GC_PARTNER: packetInst = GameManager.GC_PartnerPool.Acquire(); break;
            case MessageID.PACKET_GC_PBSHITURELATIONALLDATA: packetInst = GameManager.GC_PBShiTuRelationAllDataPool.Acquire(); break;
            case MessageID.PACKET_GC_PRESONALSPACEFRIENDLIST: packetInst = GameManager.GC_PresonalSpaceFriendListPool.Acquire(); break;
            case MessageID.PACKET_GC_PRESONALSPACEINFO: packetInst = GameManager.GC_PresonalSpaceInfoPool.Acquire(); break;
            case MessageID.PACKET_GC_PUSHGIFTUPDATE: packetInst = GameManager.GC_PushGiftUpdatePool.Acquire(); break;
            case MessageID.PACKET_GC_QIHUNRESPCHGLOCKSTATE: packetInst = GameManager.GC_QiHunRespChgLockStatePool.Acquire(); break;
            case MessageID.PACKET_GC_QIHUNRESPDEVOURRESULT: packetInst = GameManager.GC_QiHunRespDevourResultPool.Acquire(); break;
            case MessageID.PACKET_GC_QIHUNRESPEQUIPOPERATION: packetInst = GameManager.GC_QiHunRespEquipOperationPool.Acquire(); break;
            case MessageID.PACKET_GC_QIHUNRESPSUMMONRSULT: packetInst = GameManager.GC_QiHunRespSummonRsultPool.Acquire(); break;
            case MessageID.PACKET_GC_QINGRENJIEQUESTION: packetInst = GameManager.GC_QingRenJieQuestionPool.Acquire(); break;
            case MessageID.PACKET_GC_QUICKCOMBINE: packetInst = GameManager.GC_QuickCombinePool.Acquire(); break;
            case MessageID.PACKET_GC_RANKINGLIST: packetInst = GameManager.GC_RANKINGLISTPool.Acquire(); break;
            case MessageID.PACKET_GC_RANKINGLISTS_STORE: packetInst = GameManager.GC_RANKINGLISTS_STOREPool.Acquire(); break;
            case MessageID.PACKET_GC_RANKINGLIST_DEFAULT: packetInst = GameManager.GC_RANKINGLIST_DEFAULTPool.Acquire(); break;
            case MessageID.PACKET_GC_RANKINGLIST_PLAYER: packetInst = GameManager.GC_RANKINGLIST_PLAYERPool.Acquire(); break;
            case MessageID.PACKET_GC_RANKINGLIST_TONG: packetInst = GameManager.GC_RANKINGLIST_TONGPool.Acquire(); break;
            case MessageID.PACKET_GC_RANKINTLIST_DATA_DEFAULT: packetInst = GameManager.GC_RANKINTLIST_DATA_DEFAULTPool.Acquire(); break;
            case MessageID.PACKET_GC_RANKINTLIST_DATA_PLAYER: packetInst = GameManager.GC_RANKINTLIST_DATA_PLAYERPool.Acquire(); break;
            case MessageID.PACKET_GC_RANKINTLIST_DATA_TONG: packetInst = GameManager.GC_RANKINTLIST_DATA_TONGPool.Acquire(); break;
            case MessageID.PACKET_GC_RANKLISTS: packetInst = GameManager.GC_RANKLISTSPool.Acquire(); break;
            case MessageID.PACKET_GC_RANKS_PLAYER: packetInst = GameManager.GC_RANKS_PLAYERPool.Acquire(); break;
            case MessageID.PACKET_GC_RANK_PLAYER: packetInst = GameManager.GC_RANK_PLAYERPool.Acquire(); break;
            case MessageID.PACKET_GC_RANK_PLAYER_INFO: packetInst = GameManager.GC_RANK_PLAYER_INFOPool.Acquire(); break;
            case MessageID.PACKET_GC_RANK_SINGLE_PLAYER: packetInst = GameManager.GC_RANK_SINGLE_PLAYERPool.Acquire(); break;
            case MessageID.PACKET_GC_RANK_SINGLE_TONG: packetInst = GameManager.GC_RANK_SINGLE_TONGPool.Acquire(); break;
            case MessageID.PACKET_GC_RANK_TONG: packetInst = GameManager.GC_RANK_TONGPool.Acquire(); break;
            case MessageID.PACKET_GC_REDPACKETREDPOINT: packetInst = GameManager.GC_RedPacketRedPointPool.Acquire(); break;
            case MessageID.PACKET_GC_REFRESHESCORT: packetInst = GameManager.GC_RefreshEscortPool.Acquire(); break;
            case MessageID.PACKET_GC_REFRESHVIP: packetInst = GameManager.GC_RefreshVIPPool.Acquire(); break;
            case MessageID.PACKET_GC_REFRESH_TONGCHAINFO: packetInst = GameManager.GC_REFRESH_TongChaInfoPool.Acquire(); break;
            case MessageID.PACKET_GC_RELATIONNOTICE: packetInst = GameManager.GC_RelationNoticePool.Acquire(); break;
            case MessageID.PACKET_GC_REMOVE_HATRED: packetInst = GameManager.GC_REMOVE_HATREDPool.Acquire(); break;
            case MessageID.PACKET_GC_RENAME: packetInst = GameManager.GC_ReNamePool.Acquire(); break;
            case MessageID.PACKET_GC_RETURNREWARD_RESULT: packetInst = GameManager.GC_ReturnReward_ResultPool.Acquire(); break;
            case MessageID.PACKET_GC_RET_PING: packetInst = GameManager.GC_RET_PINGPool.Acquire(); break;
            case MessageID.PACKET_GC_REWARD_LEVEL: packetInst = GameManager.GC_REWARD_LEVELPool.Acquire(); break;
            case MessageID.PACKET_GC_REWARD_ONLINE: packetInst = GameManager.GC_REWARD_ONLINEPool.Acquire(); break;
            case MessageID.PACKET_GC_REWARD_SIGN_IN: packetInst = GameManager.GC_REWARD_SIGN_INPool.Acquire(); break;
            case MessageID.PACKET_GC_ROLEITEMAWAKEN: packetInst = GameManager.GC_RoleItemAwakenPool.Acquire(); break;
            case MessageID.PACKET_GC_SCENENOTIFY: packetInst = GameManager.GC_SceneNotifyPool.Acquire(); break;
            case MessageID.PACKET_GC_SCNDAMAGE: packetInst = GameManager.GC_ScnDamagePool.Acquire(); break;
            case MessageID.PACKET_GC_SCNSELFDAMAGE: packetInst = GameManager.GC_ScnSelfDamagePool.Acquire(); break;
            // GC_Scn_Flag_Changed releases into GC_Scn_Flag_ChangedPool, so objects taken here
            // come back through that class's ResetAndRecycle with all three has-flags false and
            // the size cache at -1.
            case MessageID.PACKET_GC_SCN_FLAG_CHANGED: packetInst = GameManager.GC_Scn_Flag_ChangedPool.Acquire(); break;
            case MessageID.PACKET_GC_SCN_SETTLEMENT_CSLW: packetInst = GameManager.GC_Scn_Settlement_cslwPool.Acquire(); break;
            case MessageID.PACKET_GC_SEALTHEDEMON: packetInst = GameManager.GC_SealtheDemonPool.Acquire(); break;
            case MessageID.PACKET_GC_SENDMATCHBATTLEINFO: packetInst = GameManager.GC_SendMatchBattleInfoPool.Acquire(); break;
            case MessageID.PACKET_GC_SENDREDPACKET: packetInst = GameManager.GC_SendRedPacketPool.Acquire(); break;
            case MessageID.PACKET_GC_SENDTONGREDPACKET: packetInst = GameManager.GC_SendTongRedPacketPool.Acquire(); break;
            case MessageID.PACKET_GC_SERVERDUEL: packetInst = GameManager.GC_ServerDuelPool.Acquire(); break;
            case MessageID.PACKET_GC_SERVER_OBJ_ADDBUFF: packetInst = GameManager.GC_Server_Obj_AddBuffPool.Acquire(); break;
            case MessageID.PACKET_GC_SERVER_OBJ_ADDBUFFWITHVALUECHANGEHANDLERFORRUNTIME: packetInst = GameManager.GC_Server_Obj_AddBuffWithValueChangeHandlerForRuntimePool.Acquire(); break;
            case MessageID.PACKET_GC_SERVER_OBJ_MOVE: packetInst = GameManager.GC_Server_Obj_MovePool.Acquire(); break;
            case MessageID.PACKET_GC_SERVER_OBJ_REMOVEBUFF: packetInst = GameManager.GC_Server_Obj_RemoveBuffPool.Acquire(); break;
            // GC_Set_Def shares the PACKET_..._SET_DEF name with the CG form at PACKET_CG_SET_DEF,
            // but it has its own pool and three required fields instead of one.
            case MessageID.PACKET_GC_SET_DEF: packetInst = GameManager.GC_Set_DefPool.Acquire(); break;
            case MessageID.PACKET_GC_SHENGSHOUACTIVATERESULT: packetInst = GameManager.GC_ShengShouActivateResultPool.Acquire(); break;
            case MessageID.PACKET_GC_SHENGSHOUUNLOCKPOSRESULT: packetInst = GameManager.GC_ShengShouUnlockPosResultPool.Acquire(); break;
            case MessageID.PACKET_GC_SHENGSHOUUPGRADEPOSRESULT: packetInst = GameManager.GC_ShengShouUpgradePosResultPool.Acquire(); break;
            case MessageID.PACKET_GC_SHENGSHOUXILIANPOSRESULT: packetInst = GameManager.GC_ShengShouXiLianPosResultPool.Acquire(); break;
            case MessageID.PACKET_GC_SHITULISTUIPLAYERINFO: packetInst = GameManager.GC_ShiTuListUIPlayerInfoPool.Acquire(); break;
            case MessageID.PACKET_GC_SHOWATBCHANGEEFFECT: packetInst = GameManager.GC_ShowAtbChangeEffectPool.Acquire(); break;
            case MessageID.PACKET_GC_SHOWCMDREDPACKET: packetInst = GameManager.GC_ShowCmdRedPacketPool.Acquire(); break;
            case MessageID.PACKET_GC_SHOWREDPACKET: packetInst = GameManager.GC_ShowRedPacketPool.Acquire(); break;
            case MessageID.PACKET_GC_SHOWREWARDITEM: packetInst = GameManager.GC_ShowRewardItemPool.Acquire(); break;
            case MessageID.PACKET_GC_SHOWSCENEPLAYERNUM: packetInst = GameManager.GC_ShowScenePlayerNumPool.Acquire(); break;
            case MessageID.PACKET_GC_SHOWTIMERTOCLIENT: packetInst = GameManager.GC_ShowTimerToClientPool.Acquire(); break;
            case MessageID.PACKET_GC_SHOWTONGWARVOICEUI: packetInst = GameManager.GC_ShowTongWarVoiceUIPool.Acquire(); break;
            case MessageID.PACKET_GC_SHOWVALENTINERESULT: packetInst = GameManager.GC_ShowValentineResultPool.Acquire(); break;
            case MessageID.PACKET_GC_SKILL_LEVEL_DATA: packetInst = GameManager.GC_Skill_level_DataPool.Acquire(); break;
            case MessageID.PACKET_GC_SKILL_LEVEL_ITEM: packetInst = GameManager.GC_Skill_Level_ItemPool.Acquire(); break;
            case MessageID.PACKET_GC_SOLOARENA: packetInst = GameManager.GC_SoloArenaPool.Acquire(); break;
            case MessageID.PACKET_GC_SPECIALSHOP_BUYITEM: packetInst = GameManager.GC_SpecialShop_BuyItemPool.Acquire(); break;
            case MessageID.PACKET_GC_SPEECH_BUBBLE: packetInst = GameManager.GC_Speech_BubblePool.Acquire(); break;
            case MessageID.PACKET_GC_SPRINGACTIVITY: packetInst = GameManager.GC_SpringActivityPool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_ADDFRIEND2BLACKLIST_RST: packetInst = GameManager.GC_SRS_AddFriend2BlackList_RstPool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_ADDFRIENDTOCLIENT: packetInst = GameManager.GC_SRS_AddFriendTOClientPool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_ADDFRIEND_RST: packetInst = GameManager.GC_SRS_AddFriend_RstPool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_ADDTOFOELIST_RST: packetInst = GameManager.GC_SRS_AddToFoeList_RstPool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_ANSWERACTIVITYPROGRESS: packetInst = GameManager.GC_SRS_AnswerActivityProgressPool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_ASKALLBLACKS: packetInst = GameManager.GC_SRS_AskAllBlacksPool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_ASKALLFOES: packetInst = GameManager.GC_SRS_AskAllFoesPool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_ASKALLFRIENDS: packetInst = GameManager.GC_SRS_AskAllFriendsPool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_ASKALLSTRANGERS: packetInst = GameManager.GC_SRS_AskAllStrangersPool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_CITYWAR_RESPONSE: packetInst = GameManager.GC_SRS_CityWar_ResponsePool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_DELFRIEND_RST: packetInst = GameManager.GC_SRS_DelFriend_RstPool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_DELPLAYERFROMBLACKLIST_RST: packetInst = GameManager.GC_SRS_DelPlayerFromBlackList_RstPool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_INITFRIENDFINSH: packetInst = GameManager.GC_SRS_InitFriendFinshPool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_ONLINEBROST: packetInst = GameManager.GC_SRS_OnLineBrostPool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_RECOMMENDMEMBERS: packetInst = GameManager.GC_SRS_RecommendMembersPool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_REMARKFRIENDNAME_RST: packetInst = GameManager.GC_SRS_RemarkFriendName_RstPool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_TONGATRRVALUECHANGE: packetInst = GameManager.GC_SRS_TongAtrrValueChangePool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_TONGLEAGUETRYAPPLY_RESULT: packetInst = GameManager.GC_SRS_TongLeagueTryApply_ResultPool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_UPATERELATION2CLIENT: packetInst = GameManager.GC_SRS_UpateRelation2ClientPool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_UPDATAGRESS: packetInst = GameManager.GC_SRS_UpdataGressPool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_UPDATARELATIONSTATE2CLIENT: packetInst = GameManager.GC_SRS_UpdataRelationState2ClientPool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_USEITEMTOADDDEGREE_RST: packetInst = GameManager.GC_SRS_UseItemToAddDegree_rstPool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_USEITEMTOTRANSTOPOS_CHANGESCENE: packetInst = GameManager.GC_SRS_UseItemToTransToPos_changeScenePool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_USEITEMTOTRANSTOPOS_RST: packetInst = GameManager.GC_SRS_UseItemToTransToPos_rstPool.Acquire(); break;
            case MessageID.PACKET_GC_SRS_WISHINFOS: packetInst = GameManager.GC_SRS_WishInfosPool.Acquire(); break;
            case MessageID.PACKET_GC_STARTESCORT: packetInst = GameManager.GC_StartEscortPool.Acquire(); break;
            case MessageID.PACKET_GC_START_CAST: packetInst = GameManager.GC_Start_CastPool.Acquire(); break;
            case MessageID.PACKET_GC_SYCNSHENGSHOUDATA: packetInst = GameManager.GC_SycnShengShouDataPool.Acquire(); break;
            case MessageID.PACKET_GC_SYNCTMLJDATA: packetInst = GameManager.GC_SyncTMLJDataPool.Acquire(); break;
            case MessageID.PACKET_GC_SYNC_SERVERVALUE: packetInst = GameManager.GC_Sync_ServerValuePool.Acquire(); break;
            case MessageID.PACKET_GC_TANGNAME: packetInst = GameManager.GC_TangNamePool.Acquire(); break;
            case MessageID.PACKET_GC_TITLEINFO: packetInst = GameManager.GC_TitleInfoPool.Acquire(); break;
            case MessageID.PACKET_GC_TITLEOPERATIONRST: packetInst = GameManager.GC_TitleOperationRstPool.Acquire(); break;
            case MessageID.PACKET_GC_TITLE_LEVELUPRST: packetInst = GameManager.GC_Title_LevelupRstPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGALLMEMBER_DATA: packetInst = GameManager.GC_TongALLMember_DataPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGALL_DATA: packetInst = GameManager.GC_TongALL_DataPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGAUCTION: packetInst = GameManager.GC_TongAuctionPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGAUCTIONINFO: packetInst = GameManager.GC_TongAuctionInfoPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGBUILDINGSTATUS_CHANGED: packetInst = GameManager.GC_TongBuildingStatus_ChangedPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGBUILDING_OPERATEMSG: packetInst = GameManager.GC_TongBuilding_OperateMsgPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGBUILDING_OPERATION_FORGSS: packetInst = GameManager.GC_TongBuilding_Operation_ForGssPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGCHAINFO: packetInst = GameManager.GC_TongChaInfoPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGCOMMONOPERATION_RST: packetInst = GameManager.GC_TongCommonOperation_RstPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGDATACHANGED_RST: packetInst = GameManager.GC_TongDataChanged_RstPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGDATA_CHANGED: packetInst = GameManager.GC_TongData_ChangedPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGEVENTDATA: packetInst = GameManager.GC_TongEventDataPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGEVENTLIST: packetInst = GameManager.GC_TongEventListPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGLEAGUEALLVERSUSDATA_RESULT: packetInst = GameManager.GC_TongLeagueAllVersusData_ResultPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGLEAGUEHISTORY_RESULT: packetInst = GameManager.GC_TongLeagueHistory_ResultPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGLEAGUERANKLIST: packetInst = GameManager.GC_TongLeagueRankListPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGLEAGUESCORE_RESULT: packetInst = GameManager.GC_TongLeagueScore_ResultPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGLEAGUEWAR: packetInst = GameManager.GC_TongLeagueWarPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGMAIN_OPERATEMSG: packetInst = GameManager.GC_TongMain_OperateMsgPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGMATCHWAR: packetInst = GameManager.GC_TongMatchWarPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGMATCHWAR_RANK: packetInst = GameManager.GC_TongMatchWar_RankPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGMEMBER_INFO: packetInst = GameManager.GC_TongMember_InfoPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGMIJINGOPERATIONRST: packetInst = GameManager.GC_TongMijingOperationRstPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGMYFLAG_DATA: packetInst = GameManager.GC_TongMyFlag_DataPool.Acquire(); break;
            // GC_TongNote_Data releases into GC_TongNote_DataPool. Only NTongID is required by its
            // IsInitialized, so a note packet without text or type still counts as initialized.
            case MessageID.PACKET_GC_TONGNOTE_DATA: packetInst = GameManager.GC_TongNote_DataPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGRESTAURANT: packetInst = GameManager.GC_TongRestaurantPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGSKILLITEM: packetInst = GameManager.GC_TongSkillItemPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGSKILLLIST: packetInst = GameManager.GC_TongSkillListPool.Acquire(); break;
            case MessageID.PACKET_GC_TONGWAR_OPERATEMSG: packetInst = GameManager.GC_TongWar_OperateMsgPool.Acquire(); break;
            case MessageID.PACKET_GC_TONG_ALLAPPLY: packetInst = GameManager.GC_Tong_ALLApplyPool.Acquire(); break;
            case MessageID.PACKET_GC_TONG_ALLBUILDING: packetInst = GameManager.GC_Tong_AllBuildingPool.Acquire(); break;
            case MessageID.PACKET_GC_TONG_APPLYIDLIST: packetInst = GameManager.GC_Tong_ApplyIDListPool.Acquire(); break;
            case MessageID.PACKET_GC_TONG_APPLYINFO: packetInst = GameManager.GC_Tong_ApplyInfoPool.Acquire(); break;
            case MessageID.PACKET_GC_TONG_BUILDINGINFO: packetInst = GameManager.GC_Tong_BuildingInfoPool.Acquire(); break;
            case MessageID.PACKET_GC_TONG_FARM_DATA: packetInst = GameManager.GC_Tong_Farm_DataPool.Acquire(); break;
            case MessageID.PACKET_GC_TONG_INFO: packetInst = GameManager.GC_Tong_InfoPool.Acquire(); break;
            case MessageID.PACKET_GC_TONG_MYTONGDATA: packetInst = GameManager.GC_Tong_MyTongDataPool.Acquire(); break;
            case MessageID.PACKET_GC_TOPTONGRANKLIST: packetInst = GameManager.GC_TopTongRankListPool.Acquire(); break;
            case MessageID.PACKET_GC_TOPTONG_BOSSPOS: packetInst = GameManager.GC_TopTong_BossPosPool.Acquire(); break;
            case MessageID.PACKET_GC_UICONTROLL: packetInst = GameManager.GC_UIControllPool.Acquire(); break;
            case MessageID.PACKET_GC_UPDATEITEMCD: packetInst = GameManager.GC_UpdateItemCDPool.Acquire(); break;
            case MessageID.PACKET_GC_USE_SKILL: packetInst = GameManager.GC_Use_SkillPool.Acquire(); break;
            case MessageID.PACKET_GC_VALENTINE: packetInst = GameManager.GC_ValentinePool.Acquire(); break;
            case MessageID.PACKET_GC_VIPFULIDATA: packetInst = GameManager.GC_VIPFuLiDataPool.Acquire(); break;
            case MessageID.PACKET_GC_WAYPOINT_UPDATE: packetInst = GameManager.GC_WayPoint_UpdatePool.Acquire(); break;
            case MessageID.PACKET_GC_WEEKLYACTIVEBONUSOPERATION_RST: packetInst = GameManager.GC_WeeklyActiveBonusOperation_RstPool.Acquire(); break;
            case MessageID.PACKET_GC_WISHPLAYERINFO: packetInst = GameManager.GC_WishPlayerinfoPool.Acquire(); break;
            case MessageID.PACKET_GC_WISHREPINFO: packetInst = GameManager.GC_WishRepinfoPool.Acquire(); break;
            case MessageID.PACKET_GC_WORLDBOSSOPENMESSAGE: packetInst = GameManager.GC_WorldBossOpenMessagePool.Acquire(); break;
            case MessageID.PACKET_GC_WORLDBOSS_DAMAGERANK: packetInst = GameManager.GC_WorldBoss_DamageRankPool.Acquire(); break;
            case MessageID.PACKET_GC_YAOQIANSHU: packetInst = GameManager.GC_yaoqianshuPool.Acquire(); break;
            case MessageID.PACKET_GC_YOUJIEITEMBUY: packetInst = GameManager.GC_YouJieItemBuyPool.Acquire(); break;
            // Last mapped ID. Any MessageID value not listed above leaves packetInst null.
            case MessageID.PACKET_GC_YUNXIAOWAR_DATA: packetInst = GameManager.GC_YunXiaoWar_DataPool.Acquire(); break;
        }
        if (packetInst != null)
        {
            // Overwrites any ID left from the instance's earlier use, because the subclasses'
            // ResetAndRecycle does not touch packetID. Setting the ID here, rather than in each
            // subclass, is what makes GetPacketID report the message the object now carries.
            packetInst.packetID = packetID;
        }

        // Callers must check for null: an ID without a case yields null, and calling SendPacket or
        // ParseFrom on it throws NullReferenceException.
        return packetInst;
    }
    /// <summary>
    /// Hands this packet to ClientNetMng.SendPacket and then, unless recycle is false, resets it
    /// and returns it to its pool. With the default true, the caller's reference points to a pooled
    /// object that Acquire may give to other code, so it must not be read or sent again. Pass false
    /// to keep the object, and call ResetAndRecycle later so the pool gets it back.
    /// </summary>
    public void SendPacket(bool recycle = true)
    {
        // The send comes before the recycle step because ResetAndRecycle clears every has-flag. In
        // the reverse order, the packet would reach ClientNetMng with no field marked present.
        ClientNetMng.GetInstance().SendPacket(this);            
        if(recycle)
        {
            ResetAndRecycle();           
        }
    }

    /// <summary>
    /// Follows the same flow as SendPacket but goes through ClientNetMng.SendPacketToSRS. The
    /// recycle rule is the same: with the default true, the object goes back to its pool as soon as
    /// that call returns.
    /// </summary>
    public void SendPacketToSRS(bool recycle = true)
    {
        ClientNetMng.GetInstance().SendPacketToSRS(this);
        if (recycle)
        {
            ResetAndRecycle();
        }
    }

    /// <summary>
    /// Fills this instance from the first nLen bytes of data and returns it. Example: a GC_Set_Def
    /// given bytes 08 05 10 01 18 00 reads tag 8 into ObjID 5, tag 16 into IsDef 1 and tag 24 into
    /// IsBreakDef 0, then gets tag 0 at the end and stops. MergeFrom adds to existing state, so
    /// parse into a fresh or recycled instance of the class CreatePacket gives for the incoming ID.
    /// </summary>
    public PacketDistributed ParseFrom(byte[] data, int nLen)
    {
        // Reading starts at offset 0 and stops after nLen bytes. data can be a larger reused
        // buffer as long as the message sits at its start and nLen is its exact length.
        Google.ProtocolBuffers.CodedInputStream tmp = Google.ProtocolBuffers.CodedInputStream.CreateInstance(data, 0, nLen);
        // Passes this as the target, so the subclass's MergeFrom casts it to its own type and
        // fills it in place; ret is the same object as this.
        PacketDistributed ret = MergeFrom(tmp, this);
        // Confirms that decoding ended on the zero end-of-data tag; in this protobuf library,
        // CheckLastTagWas throws InvalidProtocolBufferException when the last tag read differs
        // from the one given.
        tmp.CheckLastTagWas(0);
        // Returns the stream object through RecycleInst once parsing has finished, so tmp must not
        // be used after this line.
        Google.ProtocolBuffers.CodedInputStream.RecycleInst(tmp);
        return ret;
    }

    /// <summary>
    /// Returns the ID stamped by CreatePacket. For an instance obtained some other way, it is
    /// whatever packetID currently holds.
    /// </summary>
    public MessageID GetPacketID()
    {
        return packetID;
    }
}
