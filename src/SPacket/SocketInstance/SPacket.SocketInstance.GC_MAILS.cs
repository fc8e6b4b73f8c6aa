
/*
 * Casts the mail list packet; null returns 0, else 2.
 */
namespace SPacket.SocketInstance
{
  public class GC_MAILSHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_Mails gcMails = (GC_Mails) ipacket;
      if (gcMails == null)
        return 0;
      return 2;
    }
  }
}
