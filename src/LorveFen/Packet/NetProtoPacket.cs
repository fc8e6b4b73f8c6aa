/*
 * Value structs for character creation and deletion: a year/month/day date, a creation record with
 * a 32-byte name buffer, and a delete command with a 16-byte buffer. Array fields stay null until
 * Init runs.
 */
using System;

namespace LorveFen.Packet
{
    struct PNL_CHAR_DATE_T
    {
        public System.UInt16 nYear;
        public System.Byte nMonth;
        public System.Byte nDay;

        public void clear()
        {
            nYear = nMonth = nDay = 0;
        }

        /// <summary>
        /// Packs the date as year*10000 + month*100 + day, so 12, 3, 4 gives 120304.
        /// </summary>
        public int makeint()
        {
            return nYear * 10000 + nMonth * 100 + nDay;
        }

        public int makemdint()
        {
            return nMonth * 100 + nDay;
        }
    }

    // 玩家角色数据
    struct PLAYER_CHARACTER_DATA_CREAT_T
    {
        public System.Byte[] szName;	//[MAX_NAME-1];
        public System.Byte nSlot;
        public System.UInt16 nIcon;
        public System.UInt16 nModel;
        public PNL_CHAR_DATE_T LuckDay;

        public void Init()
        {
            szName = new byte[32];
            nSlot = 0;
            nIcon = 0;
            nModel = 0;
            LuckDay.clear();
        }
	}

    // 删除角色命令
    struct PNLCMD_PLAYER_CHARACTER_DATA_DELETE_T
    {
        public System.Byte nSlot;
        public System.Byte[] passMD5;	//[MAX_PASSWORD_MD5];	

        public void Init()
        {
            passMD5 = new byte[16];
            nSlot = 0;
        }
    }

}
