/*
 * Casts the incoming packet to GC_examine_Answer_Rst and returns 0 when it is null, otherwise 2,
 * reading nothing.
 */
namespace SPacket.SocketInstance
{
    public class GC_EXAMINE_ANSWER_RSTHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_examine_Answer_Rst rst = (GC_examine_Answer_Rst) ipacket;
            if (rst == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
