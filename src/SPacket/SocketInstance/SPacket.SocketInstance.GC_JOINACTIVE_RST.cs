
/*
 * Casts the join result packet, returning 0 for null and 2 otherwise.
 */
namespace SPacket.SocketInstance
{
  public class GC_JOINACTIVE_RSTHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_JoinActive_Rst gcJoinActiveRst = (GC_JoinActive_Rst) ipacket;
      if (gcJoinActiveRst == null)
        return 0;
      return 2;
    }
  }
}
