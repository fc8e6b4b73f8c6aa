
/*
 * Casts the result packet; null gives 0, otherwise 2.
 */
namespace SPacket.SocketInstance
{
  public class GC_JIUZHOURESULTHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_JiuZhouResult gcJiuZhouResult = (GC_JiuZhouResult) ipacket;
      if (gcJiuZhouResult == null)
        return 0;
      return 2;
    }
  }
}
