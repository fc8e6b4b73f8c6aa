/*
 * Casts the incoming packet to GC_DSYWChallengeResult and returns 0 when it is null, otherwise 2,
 * with no further action.
 */
namespace SPacket.SocketInstance
{
    public class GC_DSYWCHALLENGERESULTHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_DSYWChallengeResult result = (GC_DSYWChallengeResult) ipacket;
            if (result == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
