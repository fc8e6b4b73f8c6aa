
/*
 * Casts the match player info packet, returns 0 on null and 2 otherwise.
 */
namespace SPacket.SocketInstance
{
  public class GC_MATCHPLAYERINFOHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_MatchPlayerInfo gcMatchPlayerInfo = (GC_MatchPlayerInfo) ipacket;
      if (gcMatchPlayerInfo == null)
        return 0;
      return 2;
    }
  }
}
