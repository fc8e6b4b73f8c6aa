
/*
 * Casts the tripod packet, returning 0 on null and 2 otherwise.
 */
namespace SPacket.SocketInstance
{
  public class GC_NINETRIPODHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_NineTripod gcNineTripod = (GC_NineTripod) ipacket;
      if (gcNineTripod == null)
        return 0;
      return 2;
    }
  }
}
