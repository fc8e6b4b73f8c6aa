
/*
 * Casts the mount vision packet, returning 0 for null and 2 otherwise.
 */
namespace SPacket.SocketInstance
{
  public class GC_MOUNT_VISIONHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_Mount_Vision gcMountVision = (GC_Mount_Vision) ipacket;
      if (gcMountVision == null)
        return 0;
      return 2;
    }
  }
}
