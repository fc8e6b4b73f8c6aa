
/*
 * Casts the marriage relation packet, returning 0 when it is null and 2 otherwise, without reading
 * it.
 */
namespace SPacket.SocketInstance
{
  public class GC_JIEHUN_RELATION_DATAHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_JieHun_Relation_Data gcJieHunRelationData = (GC_JieHun_Relation_Data) ipacket;
      if (gcJieHunRelationData == null)
        return 0;
      return 2;
    }
  }
}
