
/*
 * Casts the match packet; returns 0 when null, otherwise 2.
 */
namespace SPacket.SocketInstance
{
  public class GC_JIUZHOUMATCHHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_JiuZhouMatch gcJiuZhouMatch = (GC_JiuZhouMatch) ipacket;
      if (gcJiuZhouMatch == null)
        return 0;
      return 2;
    }
  }
}
