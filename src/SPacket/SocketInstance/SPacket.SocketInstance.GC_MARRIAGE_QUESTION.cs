
/*
 * Casts the marriage question packet, returning 0 for null and 2 otherwise.
 */
namespace SPacket.SocketInstance
{
  public class GC_MARRIAGE_QUESTIONHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_Marriage_Question gcMarriageQuestion = (GC_Marriage_Question) ipacket;
      if (gcMarriageQuestion == null)
        return 0;
      return 2;
    }
  }
}
