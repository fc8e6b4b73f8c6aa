/*
 * Casts the incoming packet to GC_FriendState and returns 0 when it is null, otherwise 2, nothing
 * else.
 */
namespace SPacket.SocketInstance
{
    public class GC_FRIENDSTATEHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_FriendState state = (GC_FriendState) ipacket;
            if (state == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
