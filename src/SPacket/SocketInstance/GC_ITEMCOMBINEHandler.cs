/*
 * Casts the incoming packet to GC_ItemCombine and returns 0 when it is null, otherwise 2, reading
 * no fields.
 */
namespace SPacket.SocketInstance
{
    public class GC_ITEMCOMBINEHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_ItemCombine combine = (GC_ItemCombine) ipacket;
            if (combine == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
