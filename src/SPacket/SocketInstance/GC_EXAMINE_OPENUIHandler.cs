/*
 * Casts the incoming packet to GC_examine_OpenUI and returns 0 when it is null, otherwise 2,
 * reading no fields.
 */
namespace SPacket.SocketInstance
{
    public class GC_EXAMINE_OPENUIHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_examine_OpenUI hi = (GC_examine_OpenUI) ipacket;
            if (hi == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
