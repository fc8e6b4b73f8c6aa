
/*
 * Casts the open-box result packet; null returns 0, otherwise 2, unread.
 */
namespace SPacket.SocketInstance
{
  public class GC_MIWUXUNBAOOPENBOXRESULTHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_MiWuXunBaoOpenBoxResult openBoxResult = (GC_MiWuXunBaoOpenBoxResult) ipacket;
      if (openBoxResult == null)
        return 0;
      return 2;
    }
  }
}
