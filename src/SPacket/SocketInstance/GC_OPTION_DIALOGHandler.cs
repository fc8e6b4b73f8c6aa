/*
 * Casts the packet to GC_Option_Dialog and returns 0 for a null packet or 2 for any other, without
 * using its data.
 */
using UnityEngine;

using GCGame;
using GCGame.Table;
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ѡ��Ի�������ִ��
    /// </summary>
    public class GC_OPTION_DIALOGHandler : Ipacket
    {
        public GC_OPTION_DIALOGHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_Option_Dialog packet = (GC_Option_Dialog)ipacket;
            if (packet == null)
                return 0;

            return 2;
        }
    }
}
