/*
 * Casts the packet to GC_ReturnReward_Result and returns 0 when it is null, otherwise 2, with its
 * fields unused.
 */
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ����֪ͨ
    /// </summary>
    public class GC_RETURNREWARD_RESULTHandler : Ipacket
    {
        public GC_RETURNREWARD_RESULTHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_ReturnReward_Result packet = (GC_ReturnReward_Result)ipacket;
            if (packet == null)
                return 0;
            return 2;
        }
    }
}
