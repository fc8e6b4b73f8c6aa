
/*
 * Casts the packet to GC_PelreraMeeting; returns 0 if null, otherwise 2.
 */
namespace SPacket.SocketInstance
{
  public class GC_MDJMEETINGHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_PelreraMeeting gcPelreraMeeting = (GC_PelreraMeeting) ipacket;
      if (gcPelreraMeeting == null)
        return 0;
      return 2;
    }
  }
}
