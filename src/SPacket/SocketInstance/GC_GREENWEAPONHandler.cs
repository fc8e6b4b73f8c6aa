/*
 * Casts the incoming packet to GC_GreenWeapon and returns 0 when it is null, otherwise 2, nothing
 * else.
 */
namespace SPacket.SocketInstance
{
    public class GC_GREENWEAPONHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_GreenWeapon weapon = (GC_GreenWeapon) ipacket;
            if (weapon == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
