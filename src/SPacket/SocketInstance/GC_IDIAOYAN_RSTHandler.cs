/*
 * Casts the incoming packet to GC_IDiaoyan_Rst and returns 0 when it is null, otherwise 2, nothing
 * else.
 */
namespace SPacket.SocketInstance
{
    public class GC_IDIAOYAN_RSTHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_IDiaoyan_Rst rst = (GC_IDiaoyan_Rst) ipacket;
            if (rst == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
