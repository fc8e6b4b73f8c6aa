/*
 * Casts the incoming packet to GC_examine_DownloadQuestion and returns 0 when it is null,
 * otherwise 2, reading no fields.
 */
namespace SPacket.SocketInstance
{
    public class GC_EXAMINE_DOWNLOADQUESTIONHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_examine_DownloadQuestion question = (GC_examine_DownloadQuestion) ipacket;
            if (question == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
