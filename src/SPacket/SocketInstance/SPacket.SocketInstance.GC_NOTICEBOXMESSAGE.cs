
/*
 * Casts the notice box message packet, returning 0 for null and 2 otherwise.
 */
namespace SPacket.SocketInstance
{
  public class GC_NOTICEBOXMESSAGEHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_NoticeBoxMessage gcNoticeBoxMessage = (GC_NoticeBoxMessage) ipacket;
      if (gcNoticeBoxMessage == null)
        return 0;
      return 2;
    }
  }
}
