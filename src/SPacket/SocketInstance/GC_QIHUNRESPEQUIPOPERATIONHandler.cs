/*
 * Casts the packet to GC_QiHunRespEquipOperation and returns 0 for a null packet, otherwise 2,
 * ignoring its contents.
 */
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ����װ�����������
    /// </summary>
    public class GC_QIHUNRESPEQUIPOPERATIONHandler : Ipacket
    {
        public GC_QIHUNRESPEQUIPOPERATIONHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_QiHunRespEquipOperation packet = (GC_QiHunRespEquipOperation)ipacket;
            if (packet == null)
                return 0;
            return 2;
        }
    }
}
