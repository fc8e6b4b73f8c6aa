
/*
 * Casts the enter packet; null returns 0, anything else returns 2.
 */
namespace SPacket.SocketInstance
{
  public class GC_JIUZHOUENTERHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_JiuZhouEnter gcJiuZhouEnter = (GC_JiuZhouEnter) ipacket;
      if (gcJiuZhouEnter == null)
        return 0;
      return 2;
    }
  }
}
