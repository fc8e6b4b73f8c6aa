
/*
 * Casts the season award data and returns 0 if null, 2 otherwise, reading no fields.
 */
namespace SPacket.SocketInstance
{
  public class GC_JIUZHOUSEASONAWARDDATAHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_JiuZhouSeasonAwardData gcJiuZhouSeasonAwardData = (GC_JiuZhouSeasonAwardData) ipacket;
      if (gcJiuZhouSeasonAwardData == null)
        return 0;
      return 2;
    }
  }
}
