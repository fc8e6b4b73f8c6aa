
/*
 * Casts the login gift progress update, returning 0 for null and 2 otherwise, without reading it.
 */
namespace SPacket.SocketInstance
{
  public class GC_LOGINGIFT_UPDATEPROGRESSHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_LoginGift_updateProgress gcLoginGiftUpdateProgress = (GC_LoginGift_updateProgress) ipacket;
      if (gcLoginGiftUpdateProgress == null)
        return 0;
      return 2;
    }
  }
}
