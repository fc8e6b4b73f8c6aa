
/*
 * Casts the normal action packet; null gives 0, otherwise 2.
 */
namespace SPacket.SocketInstance
{
  public class GC_NORMALACTIONHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_NormalAction gcNormalAction = (GC_NormalAction) ipacket;
      if (gcNormalAction == null)
        return 0;
      return 2;
    }
  }
}
