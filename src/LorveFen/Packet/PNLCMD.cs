/*
 * Names the integer command codes that packets carry. The enum holds only constants, so any
 * handling of a code lives in the code that reads it.
 */
namespace LorveFen.Packet
{
    /// <summary>
    /// Backed by int, yet every value lies from 0 to 65280, so each fits the ushort cmd and subcmd
    /// fields of the packet structs; a cast is needed in both directions. Most values are multiples
    /// of 256, such as 256 (0x0100) and 4352 (0x1100), which leaves the low byte zero. A few use
    /// the low byte: 16897 is 0x4201, 20481 to 20483 are 0x5001 to 0x5003, and 33025 is 0x8101.
    /// </summary>
    internal enum PNLCMD : int
    {
        /// <summary>
        /// Zero is the default of any PNLCMD field or variable, so an uninitialized value reads as
        /// PNLCMD_PACK.
        /// </summary>
        PNLCMD_PACK = 0,
        PNLCMD_PLAYER_ENTERGAME = 256,
        PNLCMD_PLAYER_LEAVEGAME = 512,
        PNLCMD_PLAYER_TRAVEL = 768,
        PNLCMD_TEST = 4096,
        PNLCMD_PLAYER_NEARAPPEAR = 4352,
        PNLCMD_PLAYER_NEARDISAPPEAR = 4608,
        PNLCMD_PLAYER_FRIENDS = 8192,
        PNLCMD_PLAYER_QUERY_PLAYER_RESULT = 8448,
        PNLCMD_PLAYER_BGROUP = 8704,
        PNLCMD_MSG2CHARNAME_RST = 8960,
        PNLCMD_SVRCMD2CHARID = 9216,
        PNLCMD_SCNLIST = 9472,
        PNLCMD_TAG = 9728,
        PNLCMD_NOTIFY = 9984,
        PNLCMD_PNLSOHU = 10240,
        PNLCMD_CHARINFOQUERY_RST = 10496,
        PNLCMD_MSGGET = 12288,
        PNLCMD_DIRECT_SVRCMD = 12544,
        PNLCMD_DIRECT_SVRCMD_QUERY = 12800,
        PNLCMD_CITYAPPLYLIST = 13056,
        PNLCMD_ACTIVITY_RPL = 13312,
        PNLCMD_TRYDEL_RPL = 13568,
        PNLCMD_MILINRANK_RPL = 13824,
        PNLCMD_TRYChangeName_RPL = 14080,
        PNLCMD_ReNameSuccess_RPL = 14336,
        PNLCMD_ReNameFail_RPL = 14592,
        PNLCMD_ONLYAUCTION_RPL = 16384,
        PNLCMD_SN_REQ = 17152,
        PNLCMD_SN_BIND = 17408,
        PNLCMD_SN_QUERY = 17664,
        PNLCMD_SN_CHECK = 17920,
        PNLCMD_SN_CHANGEPOINT = 18176,
        PNLCMD_SN_AWARD = 18432,
        PNLCMD_SN_AGREE = 18688,
        PNLCMD_VALIDATEPHONE = 18944,
        PNLCMD_GETTOBIGSERPLAYERNUM_RESULT = 19200,
        PNLCMD_PlayerKFBangAward_RPL = 19456,
        PNLCMD_BSVRConnectStatus_RPL = 19712,
        /// <summary>
        /// Declaration order is not numeric order: from here the values restart at 2048. Range
        /// checks and lookups must go by value, not by position in the list, and a new code must be
        /// checked against the whole list for a clash.
        /// </summary>
        PNLCMD_ESTOP_CHAR = 2048,
        PNLCMD_ENTERSCN = 2304,
        PNLCMD_ESTOP_CHAR_DETAIL = 2560,
        PNLCMD_VERIFYIDENTITY = 2816,
        PNLCMD_SJRZAQLB = 3072,
        PNLCMD_SENSITIVEWORD = 6656,
        PNLCMD_BIRTHDAYCHECK = 10752,
        PNLCMD_RLS_PLAYER_TRAVEL_REQ = 16640,
        PNLCMD_RLS_PLAYER_LEAVEGAME_REQ = 16896,
        PNLCMD_RLS_PLAYER_LEAVEBIGWORLD_REQ = 16897,
        /// <summary>
        /// PNLCMD_SN_QUERY and this member both equal 17664 (0x4500), so the value alone cannot
        /// tell them apart. A switch may use only one of the two as a case label, and Enum.GetName
        /// or ToString returns a single name for 17664.
        /// </summary>
        PNLCMD_RLS_CMD_TOBW = 17664,
        PNLCMD_RLS_PLAYER_FRIENDS_1 = 20481,
        PNLCMD_RLS_PLAYER_FRIENDS_2 = 20482,
        PNLCMD_RLS_PLAYER_FRIENDS_3 = 20483,
        PNLCMD_RLS_PLAYER_FRIENDS = 20480,
        PNLCMD_RLS_PLAYER_QUERY_PLAYER = 20736,
        PNLCMD_RLS_PLAYER_BGROUP = 20992,
        PNLCMD_RLS_GETTOBIGSERPLAYERNUM = 21248,
        PNLCMD_UPDATA_TOBW = 21504,
        PNLCMD_RLS_UPDATA_TOBW = 21760,
        PNLCMD_SETWORLDFLAG_TOBW = 22016,
        PNLCMD_RLS_SETWORLDFLAG_TOBW = 22272,
        PNLCMD_RLS_MSG2CHARID = 24576,
        PNLCMD_RLS_MSG2CHARNAME = 24832,
        PNLCMD_RLS_SVRCMD2CHARID = 25088,
        PNLCMD_RLS_MSG2GM = 25344,
        PNLCMD_RLS_PLAYERGETRANKLIST = 25600,
        PNLCMD_RLS_SVRCMD2SPECIALGSS = 25856,
        PNLCMD_RLS_POINTCARDCMD = 26112,
        PNLCMD_RLS_CITYWARKILLINFO = 26368,
        PNLCMD_RLS_SJRZAQLB = 26624,
        PNLCMD_RLS_MILININFO = 28672,
        PNLCMD_RLS_FREEGID = 28928,
        PNLCMD_RLS_CITYWARAPPLTY = 29184,
        PNLCMD_RLS_TAG = 29440,
        PNLCMD_RLS_PNLSOHU = 29696,
        PNLCMD_RLS_PLAYERLOG = 29952,
        PNLCMD_RLS_GMSLOG = 30208,
        PNLCMD_RLS_ReName = 30464,
        PNLCMD_RLS_ONLYAUCTIONINFO = 30720,
        PNLCMD_RLS_PLAYERMONEYINFO = 30976,
        PNLCMD_RLS_TRADE_OFFLINE = 31232,
        PNLCMD_TRADE_OFFLINE = 31488,
        PNLCMD_RLS_PlayerKFBangAward = 32768,
        PNLCMD_PLAYER_LOGIN_REQ = 33024,
        PNLCMD_PLAYER_BELREFEN2CY = 33025,
        PNLCMD_PLAYER_UPLOAD_REQ = 33280,
        PNLCMD_PLAYER_CONNECTSG_REQ = 34816,
        PNLCMD_PLAYER_DISCONNECTSG_REQ = 35072,
        PNLCMD_PLAYER_ENTERGAME_REQ = 37120,
        PNLCMD_PLAYER_LEAVEGAME_REQ = 37376,
        PNLCMD_PLAYER_TRAVEL_REQ = 37632,
        PNLCMD_ALC_ICTRL_REQ = 37888,
        PNLCMD_PLAYER_CHARACTER = 38144,
        PNLCMD_PLAYER_REFESH_CAPTCHA = 41216,
        PNLCMD_PLAYER_CHECK_ANSWER = 41472,
        PNLCMD_PLAYER_LOGIN_RPL = 45312,
        PNLCMD_PLAYER_LOGIN_MIBAO_RET = 45568,
        PNLCMD_PLAYER_BELREFEN2CY_RET = 45824,
        PNLCMD_PLAYER_ENTERGAME_RPL = 49408,
        PNLCMD_PLAYER_LEAVEGAME_RPL = 49664,
        PNLCMD_PLAYER_CHARACTER_RPL = 53248,
        PNLCMD_PLAYER_CAPTCHA_RPL = 53504,
        PNLCMD_PLAYER_CHECK_ANSWER_RET = 53760,
        PNLCMD_PLAYER_LOGIN_PASS_VERIFY_RPL = 54016,
        PNLCMD_SVR_BSVR2GSS_CHGSCN = 57344,
        PNLCMD_MSG = 61440,
        PNLCMD_RANKLIST = 61696,
        PNLCMD_POINTCARD_LIST = 61952,
        PNLCMD_ANTIHOOK = 62208,
        PNLCMD_DIV_DOCPACK = 62464,
        PNLCMD_BSVRESTOP_CHAR = 62720,
        PNLCMD_ACCOUNTWAIT = 62976,
        PNLCMD_BSVRESTOP_CHAR_DETAIL = 63232,
        PNLCMD_BSVRESTOP_DEALESTOPWHENCOME = 63488,
        PNLCMD_GABRIELSWORD = 63744,
        PNLCMD_TO_MOBILE = 64000,
        /// <summary>
        /// This is the highest code, 65280 (0xFF00). A new code above 65535 would no longer fit the
        /// ushort cmd and subcmd fields.
        /// </summary>
        PNLCMD_JUST_A_TEST = 65280,
    }
}
