
/*
 * Casts the treasure info tips packet and returns 0 if null, 2 otherwise.
 */
namespace SPacket.SocketInstance
{
  public class GC_MIWUXUNBAOINFOTIPSHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_MiWuXunBaoInfoTips miWuXunBaoInfoTips = (GC_MiWuXunBaoInfoTips) ipacket;
      if (miWuXunBaoInfoTips == null)
        return 0;
      return 2;
    }
  }
}
