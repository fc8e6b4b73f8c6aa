/*
 * Casts the packet to GC_NotifyCombatStrengthModify and returns 0 when it is null, otherwise 2,
 * without reading any of its fields.
 */
using GCGame;
using Protocol;
using Table = GCGame.Table;
using UnityEngine;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ����ս��֪ͨ
    /// 
    /// </summary>
    public class GC_NOTIFYCOMBATSTRENGTHMODIFYHandler : Ipacket
    {
        public GC_NOTIFYCOMBATSTRENGTHMODIFYHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_NotifyCombatStrengthModify packet = (GC_NotifyCombatStrengthModify)ipacket;
            if (packet == null)
                return 0;

            return 2;
        }
    }
}
