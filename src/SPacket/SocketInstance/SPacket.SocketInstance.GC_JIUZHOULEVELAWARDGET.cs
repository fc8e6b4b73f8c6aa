
/*
 * Casts the level award claim packet and returns 0 when null, else 2, without using it.
 */
namespace SPacket.SocketInstance
{
  public class GC_JIUZHOULEVELAWARDGETHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_JiuZhouLevelAwardGet gcJiuZhouLevelAwardGet = (GC_JiuZhouLevelAwardGet) ipacket;
      if (gcJiuZhouLevelAwardGet == null)
        return 0;
      return 2;
    }
  }
}
