
/*
 * Casts the boss info packet; returns 0 if null, otherwise 2.
 */
namespace SPacket.SocketInstance
{
  public class GC_LYZMBOSSINFOHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_LyzmBossInfo gcLyzmBossInfo = (GC_LyzmBossInfo) ipacket;
      if (gcLyzmBossInfo == null)
        return 0;
      return 2;
    }
  }
}
