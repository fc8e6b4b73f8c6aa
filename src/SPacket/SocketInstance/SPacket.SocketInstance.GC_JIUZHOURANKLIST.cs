
/*
 * Casts the rank list packet, returns 0 on null and 2 otherwise.
 */
namespace SPacket.SocketInstance
{
  public class GC_JIUZHOURANKLISTHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_JiuZhouRankList gcJiuZhouRankList = (GC_JiuZhouRankList) ipacket;
      if (gcJiuZhouRankList == null)
        return 0;
      return 2;
    }
  }
}
