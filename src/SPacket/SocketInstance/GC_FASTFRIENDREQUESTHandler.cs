/*
 * Casts the incoming packet to GC_FastFriendRequest and returns 0 when it is null, otherwise 2,
 * reading no fields.
 */
namespace SPacket.SocketInstance
{
    public class GC_FASTFRIENDREQUESTHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_FastFriendRequest request = (GC_FastFriendRequest) ipacket;
            if (request == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
