/*
 * Casts the marry scene list packet; null gives 0, anything else 2.
 */
using proto;

namespace SPacket.SocketInstance
{
  public class GC_MARRYSCENELISTHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_MarrySceneList gcMarrySceneList = (GC_MarrySceneList) ipacket;
      if (gcMarrySceneList == null)
        return 0;
      return 2;
    }
  }
}
