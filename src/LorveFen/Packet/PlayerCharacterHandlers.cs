using System;
using UnityEngine;

namespace LorveFen.Packet
{
    /// <summary>
    /// PNLCMD_PLAYER_CHARACTER_RPL: [cmd u16][sub u16][rst i32], and for GETALL the list
    /// (PNLCMD_PLAYER_CHARACTER_RPL_DATA_GETALL_T: type, recover mask, count, then per role guid i64, slot u8,
    /// level i32, role attribute i32, 32-byte GBK name). The list becomes LoginData.loginRoleList and the login
    /// screen goes on to role choice or creation; a selected role enters the game; a failure shows its box.
    /// </summary>
    public class PlayerCharacterRplHandler : IPacketHandler
    {
        const ushort SUB_CREATE = 0, SUB_GETALL = 1, SUB_SELECT = 2, SUB_DELETE = 3;
        ushort m_Sub;
        int m_Rst;

        public int ParseFromBytes(byte[] packBuf, int nPackBufSize)
        {
            m_Sub = BitConverter.ToUInt16(packBuf, 2);
            m_Rst = BitConverter.ToInt32(packBuf, 4);
            if (m_Sub != SUB_GETALL || m_Rst != 0)
                return 0;
            int count = packBuf[10], pos = 11;
            LoginData.loginRoleList.Clear();
            for (int i = 0; i < count && pos + 49 <= nPackBufSize; i++, pos += 49)
            {
                int len = Array.IndexOf(packBuf, (byte)0, pos + 17, 32) - (pos + 17);
                byte[] name = new byte[len < 0 ? 32 : len];
                Array.Copy(packBuf, pos + 17, name, 0, name.Length);
                LoginData.loginRoleList.Add(new LoginData.PlayerRoleData((ulong)BitConverter.ToInt64(packBuf, pos), packBuf[pos + 8],
                    ConverUtil.gbkToUtf8String(name), BitConverter.ToInt32(packBuf, pos + 9), BitConverter.ToInt32(packBuf, pos + 13), null, 0, 0, 0, 0));
            }
            return 0;
        }

        public int DoProcessing()
        {
            if (m_Rst != 0)
            {
                LoginMessage.ShowLoginMessageBox(m_Rst, m_Sub == SUB_SELECT ? 3 : m_Sub == SUB_DELETE ? 4 : 2);
            }
            else if (m_Sub == SUB_GETALL && LoginUILogic.Instance() != null)
            {
                LoginUILogic.Instance().LoginSuccess();
            }
            else if (m_Sub == SUB_SELECT)
            {
                ClientNetMng.SendEnterGame();
            }
            return 0;
        }
    }

    /// <summary>
    /// PNLCMD_ENTERSCN: [cmd u16][scene i32][char id i64][obj id i32][x*100 i32][z*100 i32][dir*100 i32]. The character
    /// becomes the main player and the client loads the scene at that place.
    /// </summary>
    public class EnterSceneHandler : IPacketHandler
    {
        int m_Scene;
        long m_CharID;
        Vector3 m_Pos;

        public int ParseFromBytes(byte[] packBuf, int nPackBufSize)
        {
            m_Scene = BitConverter.ToInt32(packBuf, 2);
            m_CharID = BitConverter.ToInt64(packBuf, 6);
            m_Pos = new Vector3(BitConverter.ToInt32(packBuf, 18) / 100f, 0, BitConverter.ToInt32(packBuf, 22) / 100f);
            return 0;
        }

        public int DoProcessing()
        {
            ClientCha.MainPlayerCharID = m_CharID;
            GameManager.gameManager.PlayerDataPool.EnterSceneCache.EnterScenePos = m_Pos;
            ClientNetMng.EnterScene(m_Scene);
            return 0;
        }
    }
}
