using Google.ProtocolBuffers.Descriptors;

namespace LorveFen.Packet
{
    /// <summary>
    /// Maximum lengths: 32 for character names and IDs, 64 for account names.
    /// </summary>
    internal enum PNL
    {
        /// <summary>
        /// 角色名和ID参数
        /// </summary>
        PNL_MAXCHARACTERLEN = 32,

        /// <summary>
        /// 账号名参数
        /// </summary>
        PNL_MAXACCOUNTLEN = 64
    }

    /// <summary>
    /// Command codes for the character packet; the numbers are on the wire, so they cannot be
    /// reused or shifted.
    /// </summary>
    internal enum PNLCHARCMD
    {
        /// <summary>
        /// 创建,不是PNL_CharLogin
        /// </summary>
        PNL_CHARCMD_CREATE = 0,

        /// <summary>
        /// 取回该帐号下所有角色：
        /// </summary>
        PNL_CHARCMD_GETALL = 1,

        /// <summary>
        /// 角色选定进入游戏
        /// </summary>
        PNL_CHARCMD_SELECT = 2,

        /// <summary>
        /// 删除角色，但还能恢复
        /// </summary>
        PNL_CHARCMD_DELETE = 3,

        /// <summary>
        /// 修改密码
        /// </summary>
        PNL_CHARCMD_CHANGEPASS = 4,

        /// <summary>
        /// 恢复已删除角色(客户端已经不再使用,编号保留)
        /// </summary>
        PNL_CHARCMD_RECOVER = 5,

        /// <summary>
        /// 转移角色
        /// </summary>
        PNL_CHARCMD_MOVE = 6,

        /// <summary>
        /// 角色删除密码修改
        /// </summary>
        PNL_CHARCMD_DELPASS_UPDATE = 7,

        /// <summary>
        /// 彻底删除，不能恢复
        /// </summary>
        PNL_CHARCMD_REALDEL = 8,

        /// <summary>
        /// 改名
        /// </summary>
        PNL_CHARCMD_RENAME = 9
    }
}
