
/*
 * Casts the login gift packet; null returns 0, else 2.
 */
namespace SPacket.SocketInstance
{
  public class GC_LOGINGIFTHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_LoginGift gcLoginGift = (GC_LoginGift) ipacket;
      if (gcLoginGift == null)
        return 0;
      return 2;
    }
  }
}
