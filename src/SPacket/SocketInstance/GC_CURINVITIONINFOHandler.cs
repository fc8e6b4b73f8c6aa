/*
 * Casts the incoming packet to GC_CurInvitionInfo and returns 0 when it is null, otherwise 2,
 * reading no fields.
 */
namespace SPacket.SocketInstance
{
    public class GC_CURINVITIONINFOHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_CurInvitionInfo info = (GC_CurInvitionInfo) ipacket;
            if (info == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
