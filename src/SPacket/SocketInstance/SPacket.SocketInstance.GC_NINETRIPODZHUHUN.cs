
/*
 * Casts the tripod soul packet and returns 0 if null, 2 otherwise.
 */
namespace SPacket.SocketInstance
{
  public class GC_NINETRIPODZHUHUNHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_NineTripodZhuHun gcNineTripodZhuHun = (GC_NineTripodZhuHun) ipacket;
      if (gcNineTripodZhuHun == null)
        return 0;
      return 2;
    }
  }
}
