
/*
 * Returns 2 for every packet without reading it, null included.
 */
namespace SPacket.SocketInstance
{
  public class GC_MEMBERATT_CHANGEHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      return 2;
    }
  }
}
