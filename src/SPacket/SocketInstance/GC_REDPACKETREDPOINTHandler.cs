/*
 * Casts the packet to GC_RedPacketRedPoint and returns 0 when it is null, otherwise 2, without
 * using its data.
 */
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ���������������Ƿ������Աȡ���
    /// </summary>
    public class GC_REDPACKETREDPOINTHandler : Ipacket
    {
        public GC_REDPACKETREDPOINTHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_RedPacketRedPoint packet = (GC_RedPacketRedPoint)ipacket;
            if (packet == null)
                return 0;
            return 2;
        }
    }
}
