
/*
 * Casts the invitation operation packet and returns 0 when null, 2 otherwise, ignoring its
 * contents.
 */
namespace SPacket.SocketInstance
{
  public class GC_JIEYIOPERATEIVITATIONHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_JieYiOperateIvitation gcJieYiOperateIvitation = (GC_JieYiOperateIvitation) ipacket;
      if (gcJieYiOperateIvitation == null)
        return 0;
      return 2;
    }
  }
}
