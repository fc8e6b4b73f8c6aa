/*
 * Casts the incoming packet to GC_HuiZhanBaFangMatch_Resp and returns 0 when it is null, otherwise
 * 2, reading no fields.
 */
namespace SPacket.SocketInstance
{
    public class GC_HUIZHANBAFANGMATCH_RESPHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_HuiZhanBaFangMatch_Resp resp = (GC_HuiZhanBaFangMatch_Resp) ipacket;
            if (resp == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
