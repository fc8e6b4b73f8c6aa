/*
 * Casts the packet to GC_OTHER_PLAYER_MODULE_DATA and returns 0 for a null packet, otherwise 2,
 * leaving its fields unused.
 */
using GCGame;
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ������������ָ�����Ϣݳ
    /// </summary>
    public class GC_OTHER_PLAYER_MODULE_DATAHandler : Ipacket
    {
        public GC_OTHER_PLAYER_MODULE_DATAHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_OTHER_PLAYER_MODULE_DATA packet = (GC_OTHER_PLAYER_MODULE_DATA)ipacket;
            if (packet == null)
                return 0;
            return 2;
        }
    }
}
