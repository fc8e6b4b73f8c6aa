/*
 * Casts the incoming packet to GC_examine_updataForce_Num and returns 0 when it is null, otherwise
 * 2, reading no fields.
 */
namespace SPacket.SocketInstance
{
    public class GC_EXAMINE_UPDATAFORCE_NUMHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_examine_updataForce_Num num = (GC_examine_updataForce_Num) ipacket;
            if (num == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
