/*
 * Casts the packet to GC_QingRenJieQuestion and returns 0 if it is null, otherwise 2, with its
 * data unused.
 */
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// �����ʴ�ʱ������ 
    /// </summary>
    public class GC_QINGRENJIEQUESTIONHandler : Ipacket
    {
        public GC_QINGRENJIEQUESTIONHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_QingRenJieQuestion packet = (GC_QingRenJieQuestion)ipacket;
            if (packet == null)
                return 0;

            return 2;
        }
    }
}
