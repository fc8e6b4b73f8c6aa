/*
 * Casts the incoming packet to GC_Invitation_PlayerResult and returns 0 when it is null, otherwise
 * 2, with no further action.
 */
namespace SPacket.SocketInstance
{
    public class GC_INVITATION_PLAYERRESULTHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_Invitation_PlayerResult result = (GC_Invitation_PlayerResult) ipacket;
            if (result == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
