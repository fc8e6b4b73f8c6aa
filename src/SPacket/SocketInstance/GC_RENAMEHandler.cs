/*
 * Casts the packet to GC_ReName and returns 0 on a null packet, otherwise 2, reading none of its
 * data.
 */
using GCGame.Table;
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ��������
    /// </summary>
    public class GC_RENAMEHandler : Ipacket
    {
        public GC_RENAMEHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_ReName packet = (GC_ReName)ipacket;
            if (packet == null)
                return 0;

            return 2;
        }
    }
}
