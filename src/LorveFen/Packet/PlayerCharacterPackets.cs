/*
 * Declares packet structs for character commands, each starting with ushort cmd and subcmd codes
 * before its payload, plus the result codes a character reply can carry.
 */
namespace LorveFen.Packet
{
    internal struct PNLCMD_PLAYER_CHARACTER_CREATE_T
    {
        /// <summary>
        /// Holds a PNLCMD value narrowed to ushort, which needs an explicit cast.
        /// </summary>
        public ushort cmd;
        public ushort subcmd;
        public PLAYER_CHARACTER_DATA_CREAT_T createData;
    }

    internal struct PNLCMD_PLAYER_CHARACTER_DELETE_T
    {
        public ushort cmd;
        public ushort subcmd;
        public PNLCMD_PLAYER_CHARACTER_DATA_DELETE_T deleteData;
    }

    internal struct PNLCMD_PLAYER_CHARACTER_RPL_DATA_GETALL_T
    {
        public byte nType;
        public byte nRecoverMask;
        public byte nNum;
        /// <summary>
        /// Copying the struct copies only this array reference, so both copies share the same
        /// bytes. A default instance leaves it null.
        /// </summary>
        public byte[] Data;

        /// <summary>
        /// Private and int-backed, so only code inside this struct can name it, and the byte nType
        /// needs a cast to compare with it.
        /// </summary>
        private enum PNLCMD_PLAYER_CHARACTER_RPL_DATA_GETALL_TYPE : int
        {
            TYPE_ALL = 0,
            TYPE_SOME = 1,
        }
    }

    /// <summary>
    /// Zero means success and every failure is negative, so a test for below zero catches all of
    /// them. The numbers skip -22 and -24 to -29.
    /// </summary>
    internal enum PNLCMD_PLAYER_CHARACTER_RPL_RST : int
    {
        RST_SUCCEED = 0,
        RST_FAIL = -1,
        RST_FAILINVALIDPARAM = -10,
        RST_FAILEXITST = -11,
        RST_FAILNOTEXITST = -12,
        RST_FAILPLACETAKEN = -13,
        RST_FAILREFUSED = -14,
        RST_FAILBADPASS = -15,
        RST_FAILLOCKED = -16,
        RST_FAILBANNED = -17,
        RST_FAILSELLING = -18,
        RST_FAILNAMERESERVED = -19,
        RST_FAILBADACCOUNT = -20,
        RST_FAILBADACCOUNTPASS = -21,
        RST_FAILBADSLOT = -23,
        RST_FAILNOPOINT = -30,
        RST_FAILTOOFAST = -31,
        RST_FAILSLOTFULL = -32,
        RST_FAILCAPTCHAERR = -33,
        RST_FAILREFUSED_HF = -34,
        RST_FAILCLOSED = -35,
    }
}
