
/*
 * Casts the level award list packet, returning 0 for null and 2 otherwise, unread.
 */
namespace SPacket.SocketInstance
{
  public class GC_JIUZHOULEVELAWARDLISTHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_JiuZhouLevelAwardList gcJiuZhouLevelAwardList = (GC_JiuZhouLevelAwardList) ipacket;
      if (gcJiuZhouLevelAwardList == null)
        return 0;
      return 2;
    }
  }
}
