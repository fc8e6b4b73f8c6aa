/*
 * Applies a character's PK mode. It finds the ClientCha for packet.WID in ObjManager, stores
 * PkMode on it and refreshes its head display with UIHeadInfoHolder.RefreshPKModel. It returns 0
 * when the packet or the object is missing, else 2.
 */
using UnityEngine;

using GCGame;
using GCGame.Table;
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// �������ģʽ,���⣨Ŀǰ����������Ҷ���
    /// </summary>
    public class GC_OBJPKMODEHandler : Ipacket
    {
        public GC_OBJPKMODEHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_ObjPKMode packet = (GC_ObjPKMode)ipacket;
            if (packet == null)
                return 0;

            // ������������Ҳ�����1.�ͻ��˺ͷ����ᶪ������2.����WIDҤ��3.��Home��4.�л����棬ObjManager��obj����
            // ������Ҫ����һ��
            ClientCha obj = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>(packet.WID);
            if (obj == null)
            {
                return 0;
            }

            obj.GetPKMode = packet.PkMode;
            UIHeadInfoHolder.RefreshPKModel(obj);
          
            return 2;
        }
    }
}
