/*
 * Casts the incoming packet to GC_GetActiveBonus_Rst and returns 0 when it is null, otherwise 2,
 * reading no fields.
 */
namespace SPacket.SocketInstance
{
    public class GC_GETACTIVEBONUS_RSTHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_GetActiveBonus_Rst rst = (GC_GetActiveBonus_Rst) ipacket;
            if (rst == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
