/*
 * Casts the marry scene info packet, returning 0 for null and 2 otherwise.
 */
using proto;

namespace SPacket.SocketInstance
{
  public class GC_MARRYSCENEINFOHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_MarrySceneinfo gcMarrySceneinfo = (GC_MarrySceneinfo) ipacket;
      if (gcMarrySceneinfo == null)
        return 0;
      return 2;
    }
  }
}
