
/*
 * Casts the sort UI info packet, returning 0 for null and 2 otherwise, untouched.
 */
namespace SPacket.SocketInstance
{
  public class GC_JIEYISORTUIINFOHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_JieYiSortUIInfo gcJieYiSortUiInfo = (GC_JieYiSortUIInfo) ipacket;
      if (gcJieYiSortUiInfo == null)
        return 0;
      return 2;
    }
  }
}
